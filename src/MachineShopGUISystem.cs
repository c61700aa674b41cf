/*
 * Builds and drives the machine shop screen from the MachineShopGUI prefab. createGUIPrefab must
 * run first: it instantiates the prefab, binds its canvas to the secondary camera and positions
 * the named children. Most other methods return early while m_prefabGUI is null; updateStatusText
 * and, through it, showGUI's refresh depend on it having been created. Each show/hide pair looks
 * up a named child on every call and toggles its Button and Image, plus the child Text for most
 * buttons, so a hidden button is neither drawn nor clickable. Update and animateVideoAdsButton
 * advance one step per call: one pulses the real-money button's scale, the other swaps the video
 * button's sprite on a counter.
 */
using UnityEngine;

public class MachineShopGUISystem
{
	/// <summary>
	/// Root of the instantiated screen; it stays null until createGUIPrefab runs, and it is the
	/// value most methods check before touching children.
	/// </summary>
	public GameObject m_prefabGUI;
	
	// for buy with real money button
	public float m_animationDegree = 0.0f;

    // animation timer
    public int m_video_ads_anim_timer = 0;

    public MachineShopGUISystem()
	{
	
	}
	
	public void createGUIPrefab()
	{
		// The prefab is loaded by this exact name from a Resources folder.
		GameObject original = Resources.Load<GameObject>("MachineShopGUI");
		m_prefabGUI = GameObject.Instantiate(original);
		m_prefabGUI.transform.position = Vector3.zero;
		m_prefabGUI.transform.rotation = Quaternion.identity;
		// The canvas uses the secondary camera, the same camera the not-enough-space prompt is
		// built with.
		m_prefabGUI.GetComponent<Canvas>().worldCamera = GameEngine.m_CameraSecondary;

		// Layout runs after position and rotation are reset, so the offsets below start from a
		// known origin.
		setupGUIPosition(); 
	}

	public void setupGUIPosition()
    {
        // Every offset below is a multiple of this 1.75 unit button size, measured against
        // PixelPerfectCamera's native resolution.
        float button_width = 1.75f;
        float button_height = 1.75f;

        Transform prefabTransform = m_prefabGUI.transform;
		
		// The root goes to the bottom-left corner, inset by half a button, and children are placed
		// relative to it; with a half width of 5 the root x is -5 + 0.875 = -4.125.
		prefabTransform.GetComponent<RectTransform>().position = new Vector3(-PixelPerfectCamera.nativeHalfResolution.x + button_width * 0.5f, -PixelPerfectCamera.nativeHalfResolution.y + button_height * 0.5f, -4.0f);


        // action button
        Vector3 button_action_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.1f, 0.0f);
		// Half resolution minus half a button cancels the root's inset, so with a unit root scale
		// the action button lands at world x 0: -4.125 + 4.125.
		prefabTransform.FindChild("Button_Action").GetComponent<RectTransform>().localPosition = button_action_pos;


        // quit button
        Vector3 button_quit_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 1.2f, PixelPerfectCamera.nativeResolution.y - button_height * 1.1f, 0.0f);
        // Full resolution measured from the bottom-left root puts quit near the top-right; with a
        // half width of 5, x is -4.125 + (10 - 2.1) = 3.775.
        prefabTransform.FindChild("Button_Quit").GetComponent<RectTransform>().localPosition = button_quit_pos;

        // frontend
        Vector3 frontend_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - button_height * 0.5f, 0.0f);
        // Same cancellation as the action button on both axes, so the background is centred on the
        // screen.
        prefabTransform.FindChild("Background").GetComponent<RectTransform>().localPosition = frontend_pos;


        // item display frame
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            // Only the item frame's height differs by screen mode: 1.25, 1.325 and 1.5 button
            // heights for IPHONEX, IPHONE and IPAD. Any other mode leaves the prefab's own
            // position.
            Vector3 frame_pos2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 1.25f, 0.0f);
            prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<RectTransform>().localPosition = frame_pos2;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
        {
            Vector3 frame_pos2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 1.325f, 0.0f);
            prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<RectTransform>().localPosition = frame_pos2;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            Vector3 frame_pos2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 1.5f, 0.0f);
            prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<RectTransform>().localPosition = frame_pos2;
        }
        


        // creation status text
        Vector3 creation_status_text_pos = new Vector3(button_width * 1.0f, button_height * 0.25f, 0.0f);
		// The status label's offset depends only on button size, not on resolution.
		prefabTransform.FindChild("CreationStatus").GetComponent<RectTransform>().localPosition = creation_status_text_pos;


        // video ads to coin button
        Vector3 button_video_pos = new Vector3(PixelPerfectCamera.nativeResolution.x - button_width * 2.0f, button_height * 0.3f, 0.0f);
        prefabTransform.FindChild("Button_VideoToCoin").GetComponent<RectTransform>().localPosition = button_video_pos;


        // buy with real money button
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            // The real-money button's height is 1.0, 0.5 and 0.4 button heights for IPAD, IPHONE
            // and IPHONEX, with a local z of -50. An unlisted mode keeps the prefab position.
            Vector3 button_buyWithReal_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 1.0f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = button_buyWithReal_pos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
        {
            Vector3 button_buyWithReal_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.5f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = button_buyWithReal_pos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            Vector3 button_buyWithReal_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.4f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = button_buyWithReal_pos;
        }

        
        // buy with coin button
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            // All three modes set the same coin button position. The branches only mean that an
            // unlisted mode leaves it unchanged.
            Vector3 button_buyWithCoin_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.15f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = button_buyWithCoin_pos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
        {
            Vector3 button_buyWithCoin_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.15f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = button_buyWithCoin_pos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            Vector3 button_buyWithCoin_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f, button_height * 0.15f, -50.0f);
            prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = button_buyWithCoin_pos;
        }


        // quest only button
        Vector3 button_quest_pos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - button_width * 0.5f + button_width * 3.0f, button_height * 1.0f, 0.0f);
        // Three button widths to the right of the centred column, so with a unit root scale it
        // sits at world x 5.25.
        prefabTransform.FindChild("Button_QuestOnly").GetComponent<RectTransform>().localPosition = button_quest_pos;
    }

    public void hideGUI()
	{
		if (m_prefabGUI == null)
			return;

		Transform prefabTransform = m_prefabGUI.transform;
		// Only the Canvas is disabled, so the object and its child settings survive and showGUI
		// can turn it back on.
		prefabTransform.GetComponent<Canvas>().enabled = false;

	}

	public void hideCloseButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		// Quit toggles only its Button and Image; unlike the buy buttons, it has no child Text
		// switched.
		prefabTransform.FindChild("Button_Quit").GetComponent<UnityEngine.UI.Button>().enabled = false;
		prefabTransform.FindChild("Button_Quit").GetComponent<UnityEngine.UI.Image>().enabled = false;
	}
	
	public void showCloseButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_Quit").GetComponent<UnityEngine.UI.Button>().enabled = true;
		prefabTransform.FindChild("Button_Quit").GetComponent<UnityEngine.UI.Image>().enabled = true;
    }



	public void hideActionButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		// The Button and Image are switched together so a hidden button can't be clicked while
		// invisible.
		prefabTransform.FindChild("Button_Action").GetComponent<UnityEngine.UI.Button>().enabled = false;
		prefabTransform.FindChild("Button_Action").GetComponent<UnityEngine.UI.Image>().enabled = false;
	}
	
	public void showActionButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_Action").GetComponent<UnityEngine.UI.Button>().enabled = true;
		prefabTransform.FindChild("Button_Action").GetComponent<UnityEngine.UI.Image>().enabled = true;
	}
	
	public void showGUI()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.GetComponent<Canvas>().enabled = true;

		// Each show refreshes the status label, which overwrites any name set earlier through
		// setItemName on the same child.
		updateStatusText();
	}
	
	public void destroyGUI()
	{
		if (m_prefabGUI == null)
			return;

		// The field is not cleared here.
		GameObject.Destroy(m_prefabGUI.gameObject);
	}

	public void hideItemFrame()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<UnityEngine.UI.Image>().enabled = false;
	}
	
	public void showItemFrame()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Frame_ItemDisplay").GetComponent<UnityEngine.UI.Image>().enabled = true;
	}

	public void setCoinPriceText(string str)
	{
		if (m_prefabGUI == null)
			return;
	
		Transform prefabTransform = m_prefabGUI.transform;
		// GetComponentInChildren returns the first Text found on the button object or its
		// descendants.
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<UnityEngine.UI.Text>().text = str;
	}
	
	public void setRealMoneyPriceText(string content)
	{
        if (m_prefabGUI == null)
        {
            return;
        }
        
        Transform prefabTransform = m_prefabGUI.transform;

        // Unlike setQuestDescription, this does not apply the language font.
        UnityEngine.UI.Text text_component = prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<UnityEngine.UI.Text>();
        text_component.text = content;
    }

	public void setItemName(string str)
	{
		if (m_prefabGUI == null)
			return;
	
		Transform prefabTransform = m_prefabGUI.transform;
		// Writes the same CreationStatus label that updateStatusText fills, so whichever runs last
		// wins.
		prefabTransform.FindChild("CreationStatus").GetComponentInChildren<UnityEngine.UI.Text>().text = str;
	}

	public void updateStatusText()
	{
        // There is no null guard here, so createGUIPrefab must have run before this is called.
        Transform prefabTransform = m_prefabGUI.transform;
        UnityEngine.UI.Text text_component = prefabTransform.FindChild("CreationStatus").GetComponentInChildren<UnityEngine.UI.Text>();
        text_component.text = GameEngine.m_languageSystem.getCreationStatusText();

        // The font is applied after the text so the label matches the current language.
        GameEngine.m_languageSystem.setLanguageFont(text_component);
	}

	public void Update()
	{
		if (m_prefabGUI == null)
		{
			return;
		}
		
		Transform prefabTransform = m_prefabGUI.transform.FindChild("Button_BuyWithRealMoney");
		// The pulse only advances while the button component is enabled, that is, between
		// showBuyWithRealMoneyButton and hideBuyWithRealMoneyButton.
		if (prefabTransform.GetComponent<UnityEngine.UI.Button>().enabled == true)
		{
			// Each call adds 0.1 radians, so one pulse takes about 63 calls (2π / 0.1).
			m_animationDegree += 0.1f;
			if (m_animationDegree > 0)
			{
				// Scale is 1 + 0.1·sin, ranging from 0.9 to 1.1; at 1.6 radians sin is about 1.0,
				// giving roughly 1.1.
				prefabTransform.localScale = Vector3.one * Mathf.Sin(m_animationDegree) * 0.1f + Vector3.one;
			}
		}
	}

    // buy with real money
    public void hideBuyWithRealMoneyButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;

		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<UnityEngine.UI.Image>().enabled = false;
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<UnityEngine.UI.Button>().enabled = false;
		// The label Text is disabled too, so the price disappears with the button.
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<UnityEngine.UI.Text>().enabled = false;
    }
	
	public void showBuyWithRealMoneyButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<UnityEngine.UI.Image>().enabled = true;
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponent<UnityEngine.UI.Button>().enabled = true;
		prefabTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<UnityEngine.UI.Text>().enabled = true;
    }

    // buy with coin
    public void hideBuyWithCoinButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<UnityEngine.UI.Image>().enabled = false;
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<UnityEngine.UI.Button>().enabled = false;
		// Same three-part toggle as the real-money button, for the coin price button.
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<UnityEngine.UI.Text>().enabled = false;
    }
	
	public void showBuyWithCoinButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<UnityEngine.UI.Image>().enabled = true;
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponent<UnityEngine.UI.Button>().enabled = true;
		prefabTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<UnityEngine.UI.Text>().enabled = true;
    }

    // quest only button
    public void hideQuestOnlyButton()
	{
		if (m_prefabGUI == null)
			return;

		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_QuestOnly").GetComponent<UnityEngine.UI.Image>().enabled = false;
		prefabTransform.FindChild("Button_QuestOnly").GetComponent<UnityEngine.UI.Button>().enabled = false;
		// The quest button's Text also holds the description set by setQuestDescription.
		prefabTransform.FindChild("Button_QuestOnly").GetComponentInChildren<UnityEngine.UI.Text>().enabled = false;
    }
	
	public void showQuestOnlyButton()
	{
		if (m_prefabGUI == null)
			return;
		
		Transform prefabTransform = m_prefabGUI.transform;
		prefabTransform.FindChild("Button_QuestOnly").GetComponent<UnityEngine.UI.Image>().enabled = true;
		prefabTransform.FindChild("Button_QuestOnly").GetComponent<UnityEngine.UI.Button>().enabled = true;
		prefabTransform.FindChild("Button_QuestOnly").GetComponentInChildren<UnityEngine.UI.Text>().enabled = true;
    }



    // video to coin button
    public void hideVideoToCoinButton()
    {
        if (m_prefabGUI == null)
            return;

        Transform prefabTransform = m_prefabGUI.transform;
        prefabTransform.FindChild("Button_VideoToCoin").GetComponent<UnityEngine.UI.Image>().enabled = false;
        prefabTransform.FindChild("Button_VideoToCoin").GetComponent<UnityEngine.UI.Button>().enabled = false;
        // Hiding also disables the label so the rewards text is not left on screen.
        prefabTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<UnityEngine.UI.Text>().enabled = false;
    }

    public void showVideoToCoinButton()
    {
        if (m_prefabGUI == null)
            return;

        Transform prefabTransform = m_prefabGUI.transform;
        prefabTransform.FindChild("Button_VideoToCoin").GetComponent<UnityEngine.UI.Image>().enabled = true;
        prefabTransform.FindChild("Button_VideoToCoin").GetComponent<UnityEngine.UI.Button>().enabled = true;
        prefabTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<UnityEngine.UI.Text>().enabled = true;

        // Showing the button rewrites its label and font from the language system each time.
        updateVideoRewardsText();
    }


    public void updateVideoRewardsText()
    {
        if (m_prefabGUI == null)
            return;

        Transform prefabTransform = m_prefabGUI.transform;
        UnityEngine.UI.Text text_component = prefabTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<UnityEngine.UI.Text>();
        // The label comes from the language system instead of a value passed in by the caller.
        text_component.text = GameEngine.m_languageSystem.getVideoRewardsText();

        GameEngine.m_languageSystem.setLanguageFont(text_component);
    }





    public void setQuestDescription(string content)
    {
        if (m_prefabGUI == null)
        {
            return;
        }

        Transform prefabTransform = m_prefabGUI.transform;
        UnityEngine.UI.Text text_component = prefabTransform.FindChild("Button_QuestOnly").GetComponentInChildren<UnityEngine.UI.Text>();
        // Sets the description and then applies the language font, like the other localized
        // labels.
        text_component.text = content;

        GameEngine.m_languageSystem.setLanguageFont(text_component);
    }

    public void animateVideoAdsButton()
    {
        if (m_prefabGUI == null)
            return;

        Transform prefabTransform = m_prefabGUI.transform.FindChild("Button_VideoToCoin");

        // The counter advances once per call: calls 1–34 show sprite 0, calls 35–69 show sprite 1,
        // and call 70 resets it to 0 without changing the sprite. Sprite 1 therefore stays up for
        // 36 calls and sprite 0 for 34.
        m_video_ads_anim_timer++;

        if (m_video_ads_anim_timer < 35)
        {
            // Both frames come from the shop GUI system, not from this screen's prefab.
            prefabTransform.GetComponent<UnityEngine.UI.Image>().sprite = GameEngine.m_shopGUISystem.m_sprite_video_ads_0;
        }
        else if (m_video_ads_anim_timer < 70)
        {
            prefabTransform.GetComponent<UnityEngine.UI.Image>().sprite = GameEngine.m_shopGUISystem.m_sprite_video_ads_1;
        }
        else
        {
            m_video_ads_anim_timer = 0;
        }
    }
}
