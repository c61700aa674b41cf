/*
 * Init looks up the scene panel by name and caches the transforms of its children, and every other
 * method uses those cached fields, so Init must run first. The class is not a MonoBehaviour, so
 * Unity does not call its Update; the owner must call it once per frame. Show and hide go through
 * setButtonVisible, which toggles the Button and Image, or setLabelledButtonVisible, which also
 * toggles the first child Text. setLabelText writes a text and applies the current language's
 * font.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The world map's panel, scene object "LevelSelectionGUI": the world title, the prev/next world
/// arrows, the buy-ticket button with its price, the video-to-coin button and the map-editor and
/// newest-level shortcuts. A hidden button keeps its object but has its Button, Image and label
/// disabled.
/// </summary>
public class LevelSelectionGUISystem
{
	public Transform m_prefabGUI;
	public Transform m_buttonPrevWorld;
	public Transform m_buttonNextWorld;
	public Transform m_worldTitle;
	public Transform m_buttonBuyTicket;
	public Transform m_buttonVideoToCoin;
	public Transform m_buttonMapEditorShortcut;
	public Transform m_buttonNewLevelShortcut;

	/// <summary>
	/// Counts Update calls for the video button's sprite swap; it is reset in Init and wraps back
	/// to 0 in Update.
	/// </summary>
	public int m_video_ads_anim_timer;

	public LevelSelectionGUISystem()
	{

	}

	public void Init()
	{
		// GameObject.Find only finds active objects, so the panel must be active in the scene when
		// Init runs.
		m_prefabGUI = GameObject.Find("LevelSelectionGUI").transform;
		m_buttonPrevWorld = m_prefabGUI.FindChild("Button_PrevWorld");
		m_buttonNextWorld = m_prefabGUI.FindChild("Button_NextWorld");
		m_worldTitle = m_prefabGUI.FindChild("WorldTitle");
		m_buttonBuyTicket = m_prefabGUI.FindChild("Button_BuyTicket");
		m_buttonVideoToCoin = m_prefabGUI.FindChild("Button_VideoToCoin");
		m_buttonMapEditorShortcut = m_prefabGUI.FindChild("Button_MapEditorShortcut");
		m_buttonNewLevelShortcut = m_prefabGUI.FindChild("Button_NewLevelShortcut");
		m_video_ads_anim_timer = 0;
	}

	// --------------------------------------------------------------------------

	public void showGUI()
	{
		// Toggling the Canvas hides everything while keeping the objects active, so the cached
		// transforms and components stay reachable.
		m_prefabGUI.GetComponent<Canvas>().enabled = true;
	}

	public void hideGUI()
	{
		m_prefabGUI.GetComponent<Canvas>().enabled = false;
	}

	/// <summary>
	/// Swaps the video-to-coin sprite every 35 frames while that button is shown, as the shop's
	/// button does.
	/// </summary>
	public void Update()
	{
		// The Image flag set by show/hideVideoToCoinButton serves as the visibility test; while
		// the button is hidden, the counter pauses at its current value.
		if(!m_buttonVideoToCoin.GetComponent<Image>().enabled)
		{
			return;
		}

		// Trace: counts 1–34 show sprite 0 and 35–69 show sprite 1. At 70 the counter resets with
		// no sprite change, so sprite 1 stays one more frame and the cycle repeats every 70 calls.
		m_video_ads_anim_timer++;
		if(m_video_ads_anim_timer < 35)
		{
			// The sprites come from the shop GUI, so GameEngine.m_shopGUISystem must exist with
			// them loaded before this runs.
			m_buttonVideoToCoin.GetComponent<Image>().sprite = GameEngine.m_shopGUISystem.m_sprite_video_ads_0;
		}
		else if(m_video_ads_anim_timer < 70)
		{
			m_buttonVideoToCoin.GetComponent<Image>().sprite = GameEngine.m_shopGUISystem.m_sprite_video_ads_1;
		}
		else
		{
			m_video_ads_anim_timer = 0;
		}
	}

	// --------------------------------------------------------------------------

	private void setButtonVisible(Transform button, bool bVisible)
	{
		// Disabling the Button as well as the Image keeps a hidden button from responding to
		// clicks.
		button.GetComponent<Button>().enabled = bVisible;
		button.GetComponent<Image>().enabled = bVisible;
	}

	private void setLabelledButtonVisible(Transform button, bool bVisible)
	{
		setButtonVisible(button, bVisible);
		// Only the first Text found under the button is toggled; any other Text under it stays as
		// it is.
		button.GetComponentInChildren<Text>().enabled = bVisible;
	}

	private void setLabelText(Transform label, string content)
	{
		Text t = label.GetComponentInChildren<Text>();
		t.text = content;
		GameEngine.m_languageSystem.setLanguageFont(t);
	}

	// --------------------------------------------------------------------------

	public void showPrevWorldButton()
	{
		setButtonVisible(m_buttonPrevWorld, true);
	}

	public void hidePrevWorldButton()
	{
		setButtonVisible(m_buttonPrevWorld, false);
	}

	public void showNextWorldButton()
	{
		setButtonVisible(m_buttonNextWorld, true);
	}

	public void hideNextWorldButton()
	{
		setButtonVisible(m_buttonNextWorld, false);
	}

	public void setWorldTitleText(string content)
	{
		setLabelText(m_worldTitle, content);
	}

	public void showWorldTitle()
	{
		m_worldTitle.GetComponentInChildren<Text>().enabled = true;
	}

	public void showBuyTicketButton()
	{
		setLabelledButtonVisible(m_buttonBuyTicket, true);
	}

	public void hideBuyTicketButton()
	{
		setLabelledButtonVisible(m_buttonBuyTicket, false);
	}

	public void setTicketPriceText(string content)
	{
		// The price goes into the same first child Text that setLabelledButtonVisible toggles, so
		// it hides along with the button.
		setLabelText(m_buttonBuyTicket, content);
	}

	public void showVideoToCoinButton()
	{
		// This button has no label toggle, and its Image flag is what lets Update animate it.
		setButtonVisible(m_buttonVideoToCoin, true);
	}

	public void hideVideoToCoinButton()
	{
		setButtonVisible(m_buttonVideoToCoin, false);
	}

	public void showMapEditorShortcutButton()
	{
		setLabelledButtonVisible(m_buttonMapEditorShortcut, true);
	}

	public void hideMapEditorShortcutButton()
	{
		setLabelledButtonVisible(m_buttonMapEditorShortcut, false);
	}

	public void setMapEditorShortcutText(string content)
	{
		setLabelText(m_buttonMapEditorShortcut, content);
	}

	public void showNewLevelShortcutButton()
	{
		setLabelledButtonVisible(m_buttonNewLevelShortcut, true);
	}

	public void hideNewLevelShortcutButton()
	{
		setLabelledButtonVisible(m_buttonNewLevelShortcut, false);
	}

	public void setNewLevelShortcutText(string content)
	{
		setLabelText(m_buttonNewLevelShortcut, content);
	}
}
