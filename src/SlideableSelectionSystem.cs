using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the sliding item carousels (shop, machine shop, quest prizes, unlock rewards, map editor
/// and the design-mode parts list). The item types are shown as pooled 3-D previews laid out in a
/// row, one slot of m_itemWidth each; the player swipes the row inside the sensor band, it coasts
/// and snaps to a slot, and the slot at the centre is the selection, drawn larger and spinning.
/// </summary>
public class SlideableSelectionSystem
{
	// displayed types in slot order, and the pooled previews, parallel by index
	public List<int>			m_itemList;
	public List<int>			m_preload_primaryTypes;
	public List<GameObject>		m_preload_prefabs;
	// the pooled preview shown in each slot of m_itemList (null if the type has no preview)
	public List<GameObject>		m_displayList;

	public int					m_currentSelection;
	public int					m_currentCategory;
	// the selection remembered for each category
	public List<int>			m_categorySelections;

	public int					m_nMaxItemDisplay;
	public int					m_nItemCategory;
	public float				m_itemWidth;
	public float				m_itemHeight;
	public Vector3				m_itemDisplayPosition;
	public Vector3				m_itemDisplayOrientation;
	public Vector3				m_highlightPosition;
	public Vector3				m_normalScale;
	public Vector3				m_highlightScale;
	public float				m_highlightRotationSpeed;
	public float				m_highlightRotation;
	public float				m_cursorSensorMinY;
	public float				m_cursorSensorMaxY;
	public float				m_swipeDecayFactor;

	// x offset of the row: slot k sits at k * m_itemWidth - m_scrollPosition from the centre
	public float				m_scrollPosition;
	public float				m_scrollVelocity;
	public bool					m_bDragging;
	public float				m_touchDownX;
	public float				m_lastCursorX;
	// slot a tap asked for, -1 when the row snaps to the nearest slot
	public int					m_targetSelection;
	public bool					m_bDisplayVisible;

	// --------------------------------------------------------------------------

	public SlideableSelectionSystem()
	{
	}

	// --------------------------------------------------------------------------

	public virtual void Init(	int				nMaxItemDisplay,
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
		m_nMaxItemDisplay			= nMaxItemDisplay;
		m_nItemCategory				= nItemCategory;
		m_itemWidth					= itemWidth;
		m_itemHeight				= itemHeight;
		m_itemDisplayPosition		= displayPosition;
		m_itemDisplayOrientation	= displayOrientation;
		m_highlightPosition			= highlightPosition;
		m_normalScale				= Vector3.one * displayScale;
		m_highlightScale			= Vector3.one * displayScale * highlightScale;
		m_highlightRotationSpeed	= highlightRotationSpeed;
		m_highlightRotation			= 0.0f;
		m_cursorSensorMinY			= cursorSensorMinY;
		m_cursorSensorMaxY			= cursorSensorMaxY;
		m_swipeDecayFactor			= swipeDecayFactor;

		m_itemList					= new List<int>();
		m_preload_primaryTypes		= new List<int>();
		m_preload_prefabs			= new List<GameObject>();
		m_displayList				= new List<GameObject>();

		m_categorySelections		= new List<int>();
		for(int i=0; i<nItemCategory; i++)
		{
			m_categorySelections.Add(0);
		}
		m_currentCategory			= 0;
		m_currentSelection			= 0;

		m_scrollPosition			= 0.0f;
		m_scrollVelocity			= 0.0f;
		m_bDragging					= false;
		m_targetSelection			= -1;
		m_bDisplayVisible			= true;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Moves the staged types of m_itemList into the preload list and empties m_itemList.
	/// </summary>
	public virtual void loadPreloadObjectTypes()
	{
		for(int i=0; i<m_itemList.Count; i++)
		{
			m_preload_primaryTypes.Add(m_itemList[i]);
		}
		m_itemList.Clear();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Creates one inactive preview per preload type. Previews already made are kept, so calling it
	/// again (the machine shop re-enters its use state after the not-enough-space prompt) only makes
	/// the missing ones.
	/// </summary>
	public virtual void preloadPrefabs()
	{
		for(int i=m_preload_prefabs.Count; i<m_preload_primaryTypes.Count; i++)
		{
			m_preload_prefabs.Add(createPreviewObject(m_preload_primaryTypes[i], i));
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A part or body made for display only: on the UI layer, without its physics behaviour, joints,
	/// forces, colliders or rigid bodies, and inactive until a list shows it.
	/// </summary>
	public GameObject createPreviewObject(int itemType, int index)
	{
		GameObject go = GameEngine.createPhysicsObjectsAt(itemType, 0, 0, Vector3.zero, 0, false, true);
		go.transform.recursiveSetLayer(LayerMask.NameToLayer("UI"));
		go.transform.position = new Vector3(index * m_itemWidth, m_itemDisplayPosition.y, m_itemDisplayPosition.z);
		go.transform.rotation = Quaternion.Euler(m_itemDisplayOrientation);
		go.transform.localScale = m_normalScale;

		PhysicsObject physicsObject = go.GetComponent<PhysicsObject>();
		if(physicsObject != null)
		{
			GameObject.DestroyImmediate(physicsObject);
		}
		go.transform.removeAllConstantForces();
		go.transform.removeAllConfigurableJoints();
		go.transform.removeAllCollidersRigidBody();

		go.SetActive(false);
		return go;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Destroys the previews but keeps their types, so indexes into m_preload_primaryTypes stay
	/// valid. The list object is kept too: other systems share it.
	/// </summary>
	public void destroyPreloadedPrefabs()
	{
		for(int i=0; i<m_preload_prefabs.Count; i++)
		{
			GameObject.Destroy(m_preload_prefabs[i]);
		}
		m_preload_prefabs.Clear();
	}

	// --------------------------------------------------------------------------

	public GameObject getPreloadedPrefab(int itemType)
	{
		int index = m_preload_primaryTypes.IndexOf(itemType);
		if(index < 0 || index >= m_preload_prefabs.Count)
		{
			return null;
		}
		return m_preload_prefabs[index];
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Shows the pooled preview of each type in m_itemList in its slot, keeping the selection of the
	/// current category when it is still in range.
	/// </summary>
	public virtual void createItemDisplayList()
	{
		hideDisplayedObjects();
		m_displayList.Clear();
		for(int i=0; i<m_itemList.Count; i++)
		{
			m_displayList.Add(getPreloadedPrefab(m_itemList[i]));
		}

		m_currentSelection		= Mathf.Clamp(m_currentSelection, 0, Mathf.Max(0, m_itemList.Count - 1));
		m_scrollPosition		= m_currentSelection * m_itemWidth;
		m_scrollVelocity		= 0.0f;
		m_bDragging				= false;
		m_targetSelection		= -1;
		m_bDisplayVisible		= true;
		storeCategorySelection();

		updateItemDisplay();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Returns the previews to the pool and empties the display list and m_itemList.
	/// </summary>
	public virtual void destroyItemDisplayList()
	{
		hideDisplayedObjects();
		m_displayList.Clear();
		m_itemList.Clear();
	}

	// --------------------------------------------------------------------------

	public void showItemDisplayList()
	{
		m_bDisplayVisible = true;
		updateItemDisplay();
	}

	// --------------------------------------------------------------------------

	public void hideItemDisplayList()
	{
		m_bDisplayVisible = false;
		updateItemDisplay();
	}

	// --------------------------------------------------------------------------

	void hideDisplayedObjects()
	{
		for(int i=0; i<m_displayList.Count; i++)
		{
			if(m_displayList[i] != null)
			{
				m_displayList[i].SetActive(false);
			}
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Lays the row out at the current scroll: the selection at the highlight depth, larger and
	/// turned by the highlight rotation, the others at the display position. Only the slots within
	/// half of m_nMaxItemDisplay of the centre are active.
	/// </summary>
	public virtual void updateItemDisplay()
	{
		for(int i=0; i<m_displayList.Count; i++)
		{
			GameObject go = m_displayList[i];
			if(go == null)
			{
				continue;
			}

			float offsetX = i * m_itemWidth - m_scrollPosition;
			go.SetActive(m_bDisplayVisible && isSlotVisible(i));

			if(i == m_currentSelection)
			{
				go.transform.position	= new Vector3(m_highlightPosition.x + offsetX, m_highlightPosition.y, m_highlightPosition.z);
				go.transform.rotation	= Quaternion.Euler(m_itemDisplayOrientation + new Vector3(0.0f, m_highlightRotation, 0.0f));
				go.transform.localScale	= m_highlightScale;
			}
			else
			{
				go.transform.position	= new Vector3(m_itemDisplayPosition.x + offsetX, m_itemDisplayPosition.y, m_itemDisplayPosition.z);
				go.transform.rotation	= Quaternion.Euler(m_itemDisplayOrientation);
				go.transform.localScale	= m_normalScale;
			}
		}
	}

	// --------------------------------------------------------------------------

	public bool isSlotVisible(int index)
	{
		float offsetX = index * m_itemWidth - m_scrollPosition;
		return Mathf.Abs(offsetX) <= m_nMaxItemDisplay * 0.5f * m_itemWidth;
	}

	// --------------------------------------------------------------------------

	public void setCurrentSelectionCategory(int category)
	{
		storeCategorySelection();

		m_currentCategory	= category;
		m_currentSelection	= m_categorySelections[category];
		m_scrollPosition	= m_currentSelection * m_itemWidth;
		m_scrollVelocity	= 0.0f;
		m_targetSelection	= -1;
	}

	// --------------------------------------------------------------------------

	public void resetAllSelectionIndex()
	{
		for(int i=0; i<m_categorySelections.Count; i++)
		{
			m_categorySelections[i] = 0;
		}
		m_currentSelection	= 0;
		m_scrollPosition	= 0.0f;
		m_scrollVelocity	= 0.0f;
		m_targetSelection	= -1;
	}

	// --------------------------------------------------------------------------

	void storeCategorySelection()
	{
		if(m_currentSelection >= 0 && m_currentCategory < m_categorySelections.Count)
		{
			m_categorySelections[m_currentCategory] = m_currentSelection;
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Snaps the row so that itemType is the selection; a type not in the list changes nothing.
	/// </summary>
	public void directMoveToSelectionItem(int itemType)
	{
		int index = m_itemList.IndexOf(itemType);
		if(index < 0)
		{
			return;
		}

		m_currentSelection	= index;
		m_scrollPosition	= index * m_itemWidth;
		m_scrollVelocity	= 0.0f;
		m_targetSelection	= -1;
		storeCategorySelection();

		updateItemDisplay();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Reads the pointer: a press inside the sensor band starts a drag, dragging moves the row, a
	/// release lets it coast (the speed decaying by the swipe factor) and then snap to the nearest
	/// slot; a release close to where the press began is a tap, which slides the tapped slot to the
	/// centre. Returns true when the selection changed or the pointer was released on the row, so
	/// the owners refresh their texts only then.
	/// </summary>
	public virtual bool Update()
	{
		if(m_itemList.Count == 0)
		{
			return false;
		}

		bool bInput = false;
		Vector3 cursor = PixelPerfectCamera.cursorToWorldPosition(PixelPerfectCamera.defaultCameraSize, Input.mousePosition, 0.0f);

		if(Input.GetMouseButtonDown(0) && cursor.y >= m_cursorSensorMinY && cursor.y <= m_cursorSensorMaxY)
		{
			m_bDragging			= true;
			m_touchDownX		= cursor.x;
			m_lastCursorX		= cursor.x;
			m_scrollVelocity	= 0.0f;
			m_targetSelection	= -1;
		}
		else if(m_bDragging && Input.GetMouseButton(0))
		{
			float deltaX = cursor.x - m_lastCursorX;
			m_scrollPosition	-= deltaX;
			m_scrollVelocity	= -deltaX;
			m_lastCursorX		= cursor.x;
		}

		if(m_bDragging && Input.GetMouseButtonUp(0))
		{
			m_bDragging = false;
			bInput = true;

			// a tap: the pointer hardly moved between press and release
			if(Mathf.Abs(cursor.x - m_touchDownX) < m_itemWidth * 0.25f)
			{
				int tappedIndex = Mathf.RoundToInt((m_scrollPosition + cursor.x - m_itemDisplayPosition.x) / m_itemWidth);
				m_targetSelection	= Mathf.Clamp(tappedIndex, 0, m_itemList.Count - 1);
				m_scrollVelocity	= 0.0f;
			}
		}

		if(m_bDragging == false)
		{
			if(m_targetSelection < 0 && Mathf.Abs(m_scrollVelocity) > 0.01f)
			{
				m_scrollPosition += m_scrollVelocity;
				m_scrollVelocity *= m_swipeDecayFactor;
			}
			else
			{
				int target = m_targetSelection;
				if(target < 0)
				{
					target = Mathf.RoundToInt(m_scrollPosition / m_itemWidth);
				}
				target = Mathf.Clamp(target, 0, m_itemList.Count - 1);

				m_scrollVelocity = 0.0f;
				m_scrollPosition = Mathf.Lerp(m_scrollPosition, target * m_itemWidth, 0.25f);
				if(Mathf.Abs(m_scrollPosition - target * m_itemWidth) < 0.001f)
				{
					m_scrollPosition	= target * m_itemWidth;
					m_targetSelection	= -1;
				}
			}
		}

		// the row may overshoot its ends by half a slot while it is dragged or coasting
		m_scrollPosition = Mathf.Clamp(m_scrollPosition, -m_itemWidth * 0.5f, (m_itemList.Count - 0.5f) * m_itemWidth);

		bool bSelectionChanged = false;
		int selection = Mathf.Clamp(Mathf.RoundToInt(m_scrollPosition / m_itemWidth), 0, m_itemList.Count - 1);
		if(selection != m_currentSelection)
		{
			m_currentSelection = selection;
			storeCategorySelection();
			bSelectionChanged = true;
			GameEngine.m_audioSystem.playItemSlideDisplay();
		}

		m_highlightRotation += m_highlightRotationSpeed;
		updateItemDisplay();

		return bSelectionChanged || bInput;
	}
}
