using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The design menu on the scene object "MenuGUI" (its buttons carry MenuButtonEvents): play,
/// undo, trash, remove, controller, shop, machine shop, save, load, settings and quit, the frame
/// behind the parts list, and the run's pause and recorder buttons. A hidden button has its Button
/// and Image disabled. Remove and controller are toggles whose sprite shows when they are on.
/// </summary>
public class MenuGUISystem
{
	public GameObject m_prefabGUI;

	public Sprite m_sprite_remove_active;
	public Sprite m_sprite_remove_inactive;
	public Sprite m_sprite_controller_active;
	public Sprite m_sprite_controller_inactive;

	// the design buttons are up; the undo button shows only then
	public bool m_bDesignMenuVisible;

	// the buttons that only design mode shows
	private static readonly string[] m_designButtonNames = {
		"Button_Undo", "Button_Trash", "Button_Remove", "Button_Controller", "Button_Shop",
		"Button_MachineShop", "Button_Save", "Button_Load" };

	// --------------------------------------------------------------------------

	public MenuGUISystem()
	{
	}

	public void Init()
	{
		m_prefabGUI = GameObject.Find("MenuGUI");

		m_sprite_remove_active = Resources.Load<Sprite>("button_remove_active");
		m_sprite_remove_inactive = Resources.Load<Sprite>("button_remove_inactive");
		m_sprite_controller_active = Resources.Load<Sprite>("button_controller_active");
		m_sprite_controller_inactive = Resources.Load<Sprite>("button_controller_inactive");

		resetButtonDisplayInactive();
		hideAllMenuGUI();
	}

	// --------------------------------------------------------------------------

	private void setButtonVisible(string buttonName, bool bVisible)
	{
		Transform button = m_prefabGUI.transform.FindChild(buttonName);
		button.GetComponent<Button>().enabled = bVisible;
		button.GetComponent<Image>().enabled = bVisible;
	}

	private void setButtonSprite(string buttonName, Sprite sprite)
	{
		m_prefabGUI.transform.FindChild(buttonName).GetComponent<Image>().sprite = sprite;
	}

	// --------------------------------------------------------------------------

	public void enableRootCanvas()
	{
		m_prefabGUI.GetComponent<Canvas>().enabled = true;
	}

	/// <summary>
	/// The design menu with the parts list the player owns (no list in controller mode), its frame
	/// only when the list has items, and undo only when there is something to undo.
	/// </summary>
	public void showMenuForDesignerState()
	{
		enableRootCanvas();
		m_bDesignMenuVisible = true;

		for(int i = 0; i < m_designButtonNames.Length; i++)
		{
			setButtonVisible(m_designButtonNames[i], true);
		}
		setButtonVisible("Button_SimPlay", true);
		setButtonVisible("Button_Setting", true);
		setButtonVisible("Button_Quit", true);
		setButtonVisible("Button_SimPause", false);
		setButtonVisible("Button_GamePause", false);
		setButtonVisible("Button_Recorder", false);

		if(GameEngine.m_designerSystem.m_undoSystem.checkUndoStepsAvailable() == false)
		{
			hideUndoButton();
		}

		if(GameEngine.m_designerSystem.m_stateMachine.m_currentState == GameEngine.m_designerSystem.m_stateController)
		{
			hideItemDisplayFrame();
		}
		else
		{
			GameEngine.m_itemSelectionSystem.createItemDisplayList();
			if(GameEngine.m_itemSelectionSystem.m_displayList.Count > 0)
			{
				showItemDisplayFrame();
			}
			else
			{
				hideItemDisplayFrame();
			}
		}
	}

	public void hideAllMenuGUI()
	{
		m_bDesignMenuVisible = false;

		for(int i = 0; i < m_designButtonNames.Length; i++)
		{
			setButtonVisible(m_designButtonNames[i], false);
		}
		setButtonVisible("Button_SimPlay", false);
		setButtonVisible("Button_Setting", false);
		setButtonVisible("Button_Quit", false);
		setButtonVisible("Button_SimPause", false);
		setButtonVisible("Button_GamePause", false);
		setButtonVisible("Button_Recorder", false);
		hideItemDisplayFrame();

		m_prefabGUI.GetComponent<Canvas>().enabled = false;
	}

	/// <summary>
	/// During a run only the run's buttons, settings and quit stay.
	/// </summary>
	public void hideMenuGUIForSimulation()
	{
		m_bDesignMenuVisible = false;

		for(int i = 0; i < m_designButtonNames.Length; i++)
		{
			setButtonVisible(m_designButtonNames[i], false);
		}
		hideItemDisplayFrame();
	}

	// --------------------------------------------------------------------------

	public void hideSimPlayButton()
	{
		setButtonVisible("Button_SimPlay", false);
	}

	public void showSimPauseButton()
	{
		setButtonVisible("Button_SimPause", true);
	}

	public void hideSimPauseButton()
	{
		setButtonVisible("Button_SimPause", false);
	}

	public void hideButtonGamePause()
	{
		setButtonVisible("Button_GamePause", false);
	}

	public void showButtonRecorder()
	{
		setButtonVisible("Button_Recorder", true);
	}

	public void hideRecorderGUI()
	{
		setButtonVisible("Button_Recorder", false);
	}

	/// <summary>
	/// Undo steps are also recorded while the menu is away (controller mode, the machine shop);
	/// the button waits for the menu then.
	/// </summary>
	public void showUndoButton()
	{
		if(m_bDesignMenuVisible)
		{
			setButtonVisible("Button_Undo", true);
		}
	}

	public void hideUndoButton()
	{
		setButtonVisible("Button_Undo", false);
	}

	public void showItemDisplayFrame()
	{
		m_prefabGUI.transform.FindChild("Frame_ItemDisplay").GetComponent<Image>().enabled = true;
	}

	public void hideItemDisplayFrame()
	{
		m_prefabGUI.transform.FindChild("Frame_ItemDisplay").GetComponent<Image>().enabled = false;
	}

	// --------------------------------------------------------------------------

	public void displayRemoveButtonActive()
	{
		setButtonSprite("Button_Remove", m_sprite_remove_active);
	}

	public void displayRemoveButtonInactive()
	{
		setButtonSprite("Button_Remove", m_sprite_remove_inactive);
	}

	public void displayControllerButtonActive()
	{
		setButtonSprite("Button_Controller", m_sprite_controller_active);
	}

	public void displayControllerButtonInactive()
	{
		setButtonSprite("Button_Controller", m_sprite_controller_inactive);
	}

	/// <summary>
	/// The toggle buttons show off (callers leave the remove and controller modes themselves).
	/// </summary>
	public void resetButtonDisplayInactive()
	{
		displayRemoveButtonInactive();
		displayControllerButtonInactive();
	}
}
