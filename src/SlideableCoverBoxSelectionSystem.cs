using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A sliding carousel whose items the player does not own sit under a cover box. The box follows
/// its item; it can be hidden at once, or opened (it rises and shrinks away) after a purchase.
/// </summary>
public class SlideableCoverBoxSelectionSystem : SlideableSelectionSystem
{
	public const int	COVER_BOX_OPEN_FRAMES = 30;

	// one cover per slot of m_itemList, null where the item is owned or the cover is gone
	public List<GameObject>		m_coverBoxes;
	// frames since each cover began to open, 0 while it is closed
	public List<int>			m_coverBoxOpenFrames;

	// --------------------------------------------------------------------------

	public SlideableCoverBoxSelectionSystem()
	:base()
	{
	}

	// --------------------------------------------------------------------------

	public override void Init(	int				nMaxItemDisplay,
								int				nItemCategory,
								float			itemWidth,
								float			itemHeight,
								Vector3			displayPosition,
								Vector3			displayOrientation,
								Vector3			highlightPosition,
								float			displayScale,
								float			highlightScale,
								float			highlightRotationSpeed,
								float			cursorSensorMinY,
								float			cursorSensorMaxY,
								float			swipeDecayFactor	)
	{
		base.Init(	nMaxItemDisplay, nItemCategory, itemWidth, itemHeight,
					displayPosition, displayOrientation, highlightPosition,
					displayScale, highlightScale, highlightRotationSpeed,
					cursorSensorMinY, cursorSensorMaxY, swipeDecayFactor);

		m_coverBoxes			= new List<GameObject>();
		m_coverBoxOpenFrames	= new List<int>();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Builds a cover over every listed item the player does not own, then shows the list.
	/// </summary>
	public override void createItemDisplayList()
	{
		destroyAllCoverBoxes();

		GameObject coverBoxPrefab = Resources.Load<GameObject>("CoverBox");
		for(int i=0; i<m_itemList.Count; i++)
		{
			GameObject coverBox = null;
			if(GameEngine.m_playerSystem.checkItemExists(m_itemList[i]) == false)
			{
				coverBox = GameObject.Instantiate(coverBoxPrefab) as GameObject;
				coverBox.transform.recursiveSetLayer(LayerMask.NameToLayer("UI"));
			}
			m_coverBoxes.Add(coverBox);
			m_coverBoxOpenFrames.Add(0);
		}

		base.createItemDisplayList();
	}

	// --------------------------------------------------------------------------

	public override void destroyItemDisplayList()
	{
		destroyAllCoverBoxes();
		base.destroyItemDisplayList();
	}

	// --------------------------------------------------------------------------

	void destroyAllCoverBoxes()
	{
		for(int i=0; i<m_coverBoxes.Count; i++)
		{
			if(m_coverBoxes[i] != null)
			{
				GameObject.Destroy(m_coverBoxes[i]);
			}
		}
		m_coverBoxes.Clear();
		m_coverBoxOpenFrames.Clear();
	}

	// --------------------------------------------------------------------------

	public void hideCoverBox(int index)
	{
		if(index < 0 || index >= m_coverBoxes.Count || m_coverBoxes[index] == null)
		{
			return;
		}

		GameObject.Destroy(m_coverBoxes[index]);
		m_coverBoxes[index] = null;
		m_coverBoxOpenFrames[index] = 0;
	}

	// --------------------------------------------------------------------------

	public void hideAllCoverBoxes()
	{
		for(int i=0; i<m_coverBoxes.Count; i++)
		{
			hideCoverBox(i);
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Starts the opening of the cover at this slot; Update finishes it.
	/// </summary>
	public void openCoverBox(int index)
	{
		if(index < 0 || index >= m_coverBoxes.Count || m_coverBoxes[index] == null)
		{
			return;
		}

		m_coverBoxOpenFrames[index] = 1;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Places each cover on its item; an opening cover rises and shrinks with its frame count.
	/// </summary>
	public override void updateItemDisplay()
	{
		base.updateItemDisplay();

		for(int i=0; i<m_coverBoxes.Count && i<m_displayList.Count; i++)
		{
			GameObject coverBox = m_coverBoxes[i];
			if(coverBox == null)
			{
				continue;
			}

			bool bHighlighted = (i == m_currentSelection);
			Vector3 basePosition = bHighlighted ? m_highlightPosition : m_itemDisplayPosition;
			Vector3 scale = bHighlighted ? m_highlightScale : m_normalScale;

			float openRatio = (float)m_coverBoxOpenFrames[i] / (float)COVER_BOX_OPEN_FRAMES;

			coverBox.SetActive(m_bDisplayVisible && isSlotVisible(i));
			coverBox.transform.position		= new Vector3(basePosition.x + i * m_itemWidth - m_scrollPosition,
															basePosition.y + openRatio * m_itemHeight,
															basePosition.z);
			coverBox.transform.rotation		= Quaternion.Euler(m_itemDisplayOrientation);
			coverBox.transform.localScale	= scale * (1.0f - openRatio);
		}
	}

	// --------------------------------------------------------------------------

	public override bool Update()
	{
		for(int i=0; i<m_coverBoxOpenFrames.Count; i++)
		{
			if(m_coverBoxOpenFrames[i] > 0)
			{
				m_coverBoxOpenFrames[i]++;
				if(m_coverBoxOpenFrames[i] >= COVER_BOX_OPEN_FRAMES)
				{
					hideCoverBox(i);
				}
			}
		}

		return base.Update();
	}
}
