using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The lucky-draw screen: the title "Treasure Chest", the chest (it shakes while it opens) and,
/// once opened, "Congrats! New Item!" with the prize's name.
/// </summary>
public class ChestLuckyDrawGUISystem : PromptGUISystem
{
	public int m_animationFrame;

	public ChestLuckyDrawGUISystem()
	{
		Init("ChestLuckyDrawGUI", GameEngine.m_CameraSecondary);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Builds a fresh screen each time, with the closed chest and no prize text.
	/// </summary>
	public override void showGUI()
	{
		createGUIPrefab();
		m_animationFrame = 0;

		setText("Title", GameEngine.m_languageSystem.getLuckyDrawTitleText());
		setText("Message", string.Empty);
		setText("ItemName", string.Empty);

		base.showGUI();
	}

	// --------------------------------------------------------------------------

	public void showPrize(int itemType)
	{
		setText("Message", GameEngine.m_languageSystem.getLuckyDrawNewItemText());
		setText("ItemName", GameEngine.m_designerSystem.getObjectNameByType(itemType));
		m_prefabGUI.transform.FindChild("Chest").GetComponent<Image>().enabled = false;
	}

	// --------------------------------------------------------------------------

	void setText(string childName, string content)
	{
		Text text = m_prefabGUI.transform.FindChild(childName).GetComponentInChildren<Text>();
		text.text = content;
		GameEngine.m_languageSystem.setLanguageFont(text);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Shakes the chest while the draw is opening it.
	/// </summary>
	public void Update()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform chestTransform = m_prefabGUI.transform.FindChild("Chest");
		if(GameEngine.m_chestLuckyDrawSystem.m_stateMachine.m_currentState == GameEngine.m_chestLuckyDrawSystem.m_stateOpening)
		{
			m_animationFrame++;
			chestTransform.localRotation = Quaternion.Euler(0.0f, 0.0f, Mathf.Sin(m_animationFrame * 0.8f) * 10.0f);
		}
		else
		{
			chestTransform.localRotation = Quaternion.identity;
		}
	}
}
