using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The heads-up display of a run, prefab "StatusGUI": the tracked machine's height, the people
/// still waiting and the chests still in the level, in the children "Height", "People" and
/// "Chest". A count that changes, and a height that beats the flying record, is shown in bold for
/// HIGHLIGHT_FRAMES frames. Every setter does nothing while the prefab does not exist (world 0
/// runs have no status display).
/// </summary>
public class StatusGUISystem : PromptGUISystem
{
	public const int HIGHLIGHT_FRAMES = 60;

	// -1 until a value has been shown in this prefab, so the first one is not highlighted.
	public int m_people;
	public int m_chest;

	public int m_heightHighlightTimer;
	public int m_peopleHighlightTimer;
	public int m_chestHighlightTimer;

	// ==========================================================================

	public StatusGUISystem(Camera camera)
	{
		Init("StatusGUI", camera);
	}

	// ==========================================================================

	public override void createGUIPrefab()
	{
		base.createGUIPrefab();

		m_people = -1;
		m_chest = -1;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Along the top edge, in front of the scene: height on the left, people in the middle, chests
	/// on the right.
	/// </summary>
	public void setupGUIPosition()
	{
		float size = 1.75f;
		Transform trans = m_prefabGUI.transform;

		trans.position = new Vector3(0.0f, PixelPerfectCamera.nativeHalfResolution.y - size * 0.5f, -4.0f);
		trans.FindChild("Height").localPosition = new Vector3(-size * 2.0f, 0.0f, 0.0f);
		trans.FindChild("People").localPosition = Vector3.zero;
		trans.FindChild("Chest").localPosition = new Vector3(size * 2.0f, 0.0f, 0.0f);
	}

	// --------------------------------------------------------------------------

	public void setHeight(int height, bool bRecord)
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		string content = height.ToString() + " m";
		if(height >= 1000)
		{
			content = (height / 1000.0f).ToString("0.00") + " km";
		}

		if(bRecord)
		{
			m_heightHighlightTimer = HIGHLIGHT_FRAMES;
		}
		setText("Height", content, m_heightHighlightTimer > 0);
	}

	// --------------------------------------------------------------------------

	public void setPeople(int people)
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		if(m_people >= 0 && people != m_people)
		{
			m_peopleHighlightTimer = HIGHLIGHT_FRAMES;
		}
		m_people = people;
		setText("People", people.ToString(), m_peopleHighlightTimer > 0);
	}

	// --------------------------------------------------------------------------

	public void setChest(int chest)
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		if(m_chest >= 0 && chest != m_chest)
		{
			m_chestHighlightTimer = HIGHLIGHT_FRAMES;
		}
		m_chest = chest;
		setText("Chest", chest.ToString(), m_chestHighlightTimer > 0);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// One frame of the highlights: each ends after its HIGHLIGHT_FRAMES frames.
	/// </summary>
	public void updateHighlights()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		m_heightHighlightTimer = countDownHighlight("Height", m_heightHighlightTimer);
		m_peopleHighlightTimer = countDownHighlight("People", m_peopleHighlightTimer);
		m_chestHighlightTimer = countDownHighlight("Chest", m_chestHighlightTimer);
	}

	// --------------------------------------------------------------------------

	public void resetAllHighlights()
	{
		m_heightHighlightTimer = 0;
		m_peopleHighlightTimer = 0;
		m_chestHighlightTimer = 0;

		if(m_prefabGUI == null)
		{
			return;
		}

		getText("Height").fontStyle = FontStyle.Normal;
		getText("People").fontStyle = FontStyle.Normal;
		getText("Chest").fontStyle = FontStyle.Normal;
	}

	// --------------------------------------------------------------------------

	private int countDownHighlight(string child, int timer)
	{
		if(timer <= 0)
		{
			return 0;
		}

		timer--;
		if(timer == 0)
		{
			getText(child).fontStyle = FontStyle.Normal;
		}
		return timer;
	}

	// --------------------------------------------------------------------------

	private void setText(string child, string content, bool bHighlight)
	{
		Text text = getText(child);
		text.text = content;
		GameEngine.m_languageSystem.setLanguageFont(text);
		text.fontStyle = bHighlight ? FontStyle.Bold : FontStyle.Normal;
	}

	// --------------------------------------------------------------------------

	private Text getText(string child)
	{
		return m_prefabGUI.transform.FindChild(child).GetComponentInChildren<Text>();
	}
}
