using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The map editor's canvas (prefab MapEditorGUI, its buttons carry MapEditorButtonEvents): the
/// tool buttons (place, move, rotate, delete, trash), test ("simulation"), quit, the frame behind
/// the item list with the item's name, and the buy buttons of a locked item. In design mode of a
/// custom map only the simulation button shows, to go back to the editor. A hidden button has its
/// Button and Image disabled; move, rotate and delete are toggles whose sprite shows when they are on.
/// </summary>
public class MapEditorGUISystem : PromptGUISystem
{
	// the buttons that only the editor shows
	private static readonly string[] m_editorButtonNames = {
		"Button_Place", "Button_Move", "Button_Rotate", "Button_Delete", "Button_Trash", "Button_Quit" };

	// the toggles, with their sprites in m_sprite_tools_active/inactive at the same index
	private static readonly string[] m_toolButtonNames = { "Button_Move", "Button_Rotate", "Button_Delete" };

	public Sprite[] m_sprite_tools_active;
	public Sprite[] m_sprite_tools_inactive;

	// ==========================================================================

	public MapEditorGUISystem(Camera camera)
	{
		Init("MapEditorGUI", camera);
	}

	// ==========================================================================

	public void loadResources()
	{
		m_sprite_tools_active = new Sprite[] {
			Resources.Load<Sprite>("button_move_active"),
			Resources.Load<Sprite>("button_rotate_active"),
			Resources.Load<Sprite>("button_delete_active") };
		m_sprite_tools_inactive = new Sprite[] {
			Resources.Load<Sprite>("button_move_inactive"),
			Resources.Load<Sprite>("button_rotate_inactive"),
			Resources.Load<Sprite>("button_delete_inactive") };
	}

	/// <summary>
	/// Builds the canvas when there is none, then places each child in native units from the
	/// bottom-left corner, buttons 1.75 units square.
	/// </summary>
	public void setupGUIPosition()
	{
		if(m_prefabGUI == null)
		{
			createGUIPrefab();
		}

		float button_width = 1.75f;
		float button_height = 1.75f;

		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.GetComponent<RectTransform>().position = new Vector3(-PixelPerfectCamera.nativeHalfResolution.x + button_width * 0.5f, -PixelPerfectCamera.nativeHalfResolution.y + button_height * 0.5f, -4.0f);

		// the tools in a row along the top-left edge
		for(int i = 0; i < m_editorButtonNames.Length - 1; i++)
		{
			Vector3 tool_pos = new Vector3(button_width * i, PixelPerfectCamera.nativeResolution.y - button_height * 1.1f, 0.0f);
			prefabTransform.FindChild(m_editorButtonNames[i]).GetComponent<RectTransform>().localPosition = tool_pos;
		}

		// quit and simulation at the top-right corner
		Vector3 button_quit_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 1.2f, PixelPerfectCamera.nativeResolution.y - button_height * 1.1f, 0.0f);
		prefabTransform.FindChild("Button_Quit").GetComponent<RectTransform>().localPosition = button_quit_pos;
		Vector3 button_simulation_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 1.2f, PixelPerfectCamera.nativeResolution.y - button_height * 2.2f, 0.0f);
		prefabTransform.FindChild("Button_Simulation").GetComponent<RectTransform>().localPosition = button_simulation_pos;

		// the item list runs along the bottom edge, its name above it and the buy buttons at its right
		Vector3 frame_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.1f, 0.0f);
		prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<RectTransform>().localPosition = frame_pos;
		Vector3 name_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 1.0f, 0.0f);
		prefabTransform.FindChild("ItemDisplayName").GetComponent<RectTransform>().localPosition = name_pos;
		Vector3 button_buyWithCoin_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 2.0f, button_height * 0.15f, -50.0f);
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = button_buyWithCoin_pos;
		Vector3 button_buyWithReal_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 2.0f, button_height * 0.15f, -50.0f);
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = button_buyWithReal_pos;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The canvas with every editor button; the item frame, name and buy buttons follow the list.
	/// </summary>
	public override void showGUI()
	{
		base.showGUI();

		for(int i = 0; i < m_editorButtonNames.Length; i++)
		{
			setButtonVisible(m_editorButtonNames[i], true);
		}
		setButtonVisible("Button_Simulation", true);
	}

	/// <summary>
	/// Design mode of a custom map: only the button back to the editor. The canvas is built again
	/// when level selection destroyed it.
	/// </summary>
	public void showSimulationButtonOnly()
	{
		if(m_prefabGUI == null)
		{
			setupGUIPosition();
		}
		base.showGUI();

		for(int i = 0; i < m_editorButtonNames.Length; i++)
		{
			setButtonVisible(m_editorButtonNames[i], false);
		}
		hideItemFrame();
		hideItemDisplayName();
		hideButtonBuyWithCoin();
		hideButtonBuyWithRealMoney();
		setButtonVisible("Button_Simulation", true);
	}

	// --------------------------------------------------------------------------

	private void setButtonVisible(string buttonName, bool bVisible)
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform button = m_prefabGUI.transform.FindChild(buttonName);
		button.GetComponent<Button>().enabled = bVisible;
		button.GetComponent<Image>().enabled = bVisible;
	}

	/// <summary>
	/// A buy button with its price label.
	/// </summary>
	private void setBuyButtonVisible(string buttonName, bool bVisible)
	{
		setButtonVisible(buttonName, bVisible);
		if(m_prefabGUI != null)
		{
			m_prefabGUI.transform.FindChild(buttonName).GetComponentInChildren<Text>().enabled = bVisible;
		}
	}

	private Text getChildText(string childName)
	{
		if(m_prefabGUI == null)
		{
			return null;
		}
		return m_prefabGUI.transform.FindChild(childName).GetComponentInChildren<Text>();
	}

	// --------------------------------------------------------------------------

	public void showItemFrame()
	{
		if(m_prefabGUI != null)
		{
			m_prefabGUI.transform.FindChild("Frame_ItemDisplay").GetComponent<Image>().enabled = true;
		}
	}

	public void hideItemFrame()
	{
		if(m_prefabGUI != null)
		{
			m_prefabGUI.transform.FindChild("Frame_ItemDisplay").GetComponent<Image>().enabled = false;
		}
	}

	public void setItemDisplayName(string name)
	{
		Text text = getChildText("ItemDisplayName");
		if(text != null)
		{
			text.enabled = true;
			text.text = name;
			GameEngine.m_languageSystem.setLanguageFont(text);
		}
	}

	public void hideItemDisplayName()
	{
		Text text = getChildText("ItemDisplayName");
		if(text != null)
		{
			text.enabled = false;
		}
	}

	// --------------------------------------------------------------------------

	public void showButtonBuyWithCoin()
	{
		setBuyButtonVisible("Button_BuyWithCoin", true);
	}

	public void hideButtonBuyWithCoin()
	{
		setBuyButtonVisible("Button_BuyWithCoin", false);
	}

	public void showButtonBuyWithRealMoney()
	{
		setBuyButtonVisible("Button_BuyWithRealMoney", true);
	}

	public void hideButtonBuyWithRealMoney()
	{
		setBuyButtonVisible("Button_BuyWithRealMoney", false);
	}

	public void setCoinPriceText(string price)
	{
		Text text = getChildText("Button_BuyWithCoin");
		if(text != null)
		{
			text.text = price;
		}
	}

	public void setRealMoneyPriceText(string price)
	{
		Text text = getChildText("Button_BuyWithRealMoney");
		if(text != null)
		{
			text.text = price;
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Shows the toggle of the tool that is on (one of Button_Move, Button_Rotate, Button_Delete).
	/// </summary>
	public void displayButtonActive(string buttonName)
	{
		resetButtonDisplayInactive();
		if(m_prefabGUI != null)
		{
			int index = System.Array.IndexOf(m_toolButtonNames, buttonName);
			m_prefabGUI.transform.FindChild(buttonName).GetComponent<Image>().sprite = m_sprite_tools_active[index];
		}
	}

	/// <summary>
	/// Every toggle shows off.
	/// </summary>
	public void resetButtonDisplayInactive()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		for(int i = 0; i < m_toolButtonNames.Length; i++)
		{
			m_prefabGUI.transform.FindChild(m_toolButtonNames[i]).GetComponent<Image>().sprite = m_sprite_tools_inactive[i];
		}
	}
}
