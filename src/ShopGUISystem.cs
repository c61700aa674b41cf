/*
 * Drives the shop screen's UI under the scene object named ShopGUI. It places the panel and its
 * named children, fills their texts, turns buttons on and off, and swaps the video button's sprite
 * over time. Every method looks up ShopGUI by name on each call and then finds children by fixed
 * names, so it keeps no references to scene objects. The only state it holds is the two sprites
 * and the animation counter. loadResources must run before animateVideoAdsButton, or the sprites
 * that method assigns are null. The shop logic decides which buttons appear and calls these
 * methods after each selection change.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopGUISystem
{
    /// <summary>
    /// Two frames of the video-to-coin button, alternated by animateVideoAdsButton and set only by
    /// loadResources.
    /// </summary>
    public Sprite m_sprite_video_ads_0;
    public Sprite m_sprite_video_ads_1;
    /// <summary>
    /// Counts animateVideoAdsButton calls within one 70-call cycle; as an int field it starts at 0.
    /// </summary>
    public int m_video_ads_anim_timer;

    public ShopGUISystem()
    {
    }

    /// <summary>
    /// Loads both frames by name from a Resources folder. Resources.Load returns null for a name it
    /// can't find, and applying that null frame would leave the button image blank.
    /// </summary>
    public void loadResources()
    {
        //mark sure resource folder should be "Assets/Resources"
        m_sprite_video_ads_0 = Resources.Load<Sprite>("button_video_to_coin");
        m_sprite_video_ads_1 = Resources.Load<Sprite>("button_video_to_coin_2");
    }

    /// <summary>
    /// Places the root and its children in native-resolution units taken from PixelPerfectCamera.
    /// The root goes to the bottom-left corner plus half a scale step, and the children are set in
    /// local space from there. A child x of nativeHalfResolution.x - 0.875 therefore lands at world
    /// x 0, the horizontal center, when the root is unscaled.
    /// </summary>
    public void setupGUIPosition()
    {
        float scale_x = 1.75f;
        float scale_y = 1.75f;

        Transform guiTransform = GameObject.Find("ShopGUI").transform;

        float posX, posY;

        // Example: with a native half width of 10, posX = -10 + 0.875 = -9.125, which is half a
        // scale step in from the left edge.
        posX = -PixelPerfectCamera.nativeHalfResolution.x + scale_x * 0.5f;
        posY = -PixelPerfectCamera.nativeHalfResolution.y + scale_y * 0.5f;
        guiTransform.GetComponent<RectTransform>().position = new Vector3(posX, posY, 20.0f);

        Vector3 newPos;

        //Background
        newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - scale_y * 0.5f, 0.0f);
        guiTransform.FindChild("Background").GetComponent<RectTransform>().localPosition = newPos;

        //ProductName
        newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, PixelPerfectCamera.nativeResolution.y - scale_y * 1.30f, 0.0f);
        guiTransform.FindChild("ProductName").GetComponent<RectTransform>().localPosition = newPos;

        //Description
        newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, PixelPerfectCamera.nativeResolution.y - scale_y * 2.2f, 0.0f);
        guiTransform.FindChild("Description").GetComponent<RectTransform>().localPosition = newPos;

        //Button_Quit
        newPos = new Vector3( PixelPerfectCamera.nativeResolution.x - scale_x * 1.2f, PixelPerfectCamera.nativeResolution.y - scale_y * 1.1f, 0.0f);
        guiTransform.FindChild("Button_Quit").GetComponent<RectTransform>().localPosition = newPos;

        //Button_Items
        newPos = new Vector3( (scale_x *0.5f) - scale_x * 0.5f, scale_y * 0.4f, 0.0f);
        // The bottom row of buttons sits at y 0.7. Their x values of 0, 1.75 and 4.025 step them
        // right from the root's corner.
        guiTransform.FindChild("Button_Items").GetComponent<RectTransform>().localPosition = newPos;

        //Button_VirtualCoins
        newPos = new Vector3( (scale_x*1.5f) - scale_x * 0.5f, scale_y * 0.4f, 0.0f);
        guiTransform.FindChild("Button_VirtualCoins").GetComponent<RectTransform>().localPosition = newPos;

        //Button_VideoToCoin
        newPos = new Vector3( (scale_x * 2.8f) - scale_x * 0.5f, scale_y * 0.4f, 0.0f);
        guiTransform.FindChild("Button_VideoToCoin").GetComponent<RectTransform>().localPosition = newPos;

        //Button_BuyWithRealMoney
        if( GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            // The two buy buttons share one spot that depends on the screen mode: y 1.75 on IPAD,
            // 0.875 on IPHONE and 0.7 on IPHONEX, all at local z -50. Any other mode leaves both
            // where they already are.
            newPos = new Vector3( PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y*1.0f, -10*5.0f);
            guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = newPos;
        }
        else if( GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
        {
            newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y * 0.5f, -10 * 5.0f);
            guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = newPos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            newPos = new Vector3( PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y * 0.4f, -10 * 5.0f);
            guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<RectTransform>().localPosition = newPos;
        }

        //Button_BuyWithCoin
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y * 1.0f, -10 * 5.0f);
            guiTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = newPos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
        {
            newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y * 0.5f, -10 * 5.0f);
            guiTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = newPos;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            newPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f, scale_y * 0.4f, -10 * 5.0f);
            guiTransform.FindChild("Button_BuyWithCoin").GetComponent<RectTransform>().localPosition = newPos;
        }

        //Button_QuestOnly
        newPos = new Vector3( (PixelPerfectCamera.nativeHalfResolution.x - scale_x * 0.5f) + scale_x * 3.0f, scale_y * 0.4f, 0.0f);
        // Sits three scale steps (5.25) right of the center line, on the bottom row.
        guiTransform.FindChild("Button_QuestOnly").GetComponent<RectTransform>().localPosition = newPos;
    }

    /// <summary>
    /// Writes into the first Text found under ProductName, then hands that Text to the language
    /// system's font setter.
    /// </summary>
    public void setProductNameText(string content)
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("ProductName").GetComponentInChildren<Text>();
        myText.text = content;
        GameEngine.m_languageSystem.setLanguageFont(myText);
    }

    public void setDescriptionText(string content)
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("Description").GetComponentInChildren<Text>();
        myText.text = content;
        GameEngine.m_languageSystem.setLanguageFont(myText);
    }

    /// <summary>
    /// Shows a price string the caller has already formatted. Unlike the name and description
    /// setters, it applies no font change.
    /// </summary>
    public void setCoinPriceText(string content)
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<Text>();
        myText.text = content;
    }

    public void setRealMoneyPriceText(string content)
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<Text>();
        myText.text = content;
    }

    /// <summary>
    /// Turns off the Canvas component instead of deactivating ShopGUI. The object stays active, so
    /// GameObject.Find, which skips inactive objects, can still reach it from every other method.
    /// </summary>
    public void hideGUI()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.GetComponent<Canvas>().enabled = false;
    }

    public void showGUI()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.GetComponent<Canvas>().enabled = true;
    }

    /// <summary>
    /// Hides a button by disabling its Image, its Button and its child Text one by one. With the
    /// Button disabled it takes no clicks, while the object stays active for later lookups by name.
    /// Each show method reverses the same three switches.
    /// </summary>
    public void hideBuyWithRealMoneyButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<Image>().enabled = false;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<Button>().enabled = false;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<Text>().enabled = false;
    }

    public void showBuyWithRealMoneyButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<Image>().enabled = true;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponent<Button>().enabled = true;
        guiTransform.FindChild("Button_BuyWithRealMoney").GetComponentInChildren<Text>().enabled = true;
    }

    public void hideBuyWithCoinButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponent<Image>().enabled = false;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponent<Button>().enabled = false;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<Text>().enabled = false;    
    }

    public void showBuyWithCoinButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponent<Image>().enabled = true;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponent<Button>().enabled = true;
        guiTransform.FindChild("Button_BuyWithCoin").GetComponentInChildren<Text>().enabled = true;    
    }

    public void hideQuestOnlyButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_QuestOnly").GetComponent<Image>().enabled = false;
        guiTransform.FindChild("Button_QuestOnly").GetComponent<Button>().enabled = false;
        guiTransform.FindChild("Button_QuestOnly").GetComponentInChildren<Text>().enabled = false;    
    }

    public void showQuestOnlyButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_QuestOnly").GetComponent<Image>().enabled = true;
        guiTransform.FindChild("Button_QuestOnly").GetComponent<Button>().enabled = true;
        guiTransform.FindChild("Button_QuestOnly").GetComponentInChildren<Text>().enabled = true;    
    }

    public void hideVideoToCoinButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_VideoToCoin").GetComponent<Image>().enabled = false;
        guiTransform.FindChild("Button_VideoToCoin").GetComponent<Button>().enabled = false;
        guiTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<Text>().enabled = false;    
    }

    /// <summary>
    /// Besides re-enabling the button, refreshes its label from the language system every time it
    /// is shown.
    /// </summary>
    public void showVideoToCoinButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        guiTransform.FindChild("Button_VideoToCoin").GetComponent<Image>().enabled = true;
        guiTransform.FindChild("Button_VideoToCoin").GetComponent<Button>().enabled = true;
        guiTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<Text>().enabled = true;    
        updateVideoRewardsText();
    }

    public void updateVideoRewardsText()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("Button_VideoToCoin").GetComponentInChildren<Text>();
        myText.text = GameEngine.m_languageSystem.getVideoRewardsText();
        GameEngine.m_languageSystem.setLanguageFont(myText);
    }

    /// <summary>
    /// The quest text replaces whatever label Button_QuestOnly had.
    /// </summary>
    public void setQuestDescription(string content)
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform;
        Text myText = guiTransform.FindChild("Button_QuestOnly").GetComponentInChildren<Text>();
        myText.text = content;
        GameEngine.m_languageSystem.setLanguageFont(myText);
    }

    /// <summary>
    /// Called once per shop update. The counter goes up before the test, so calls 1 to 34 show the
    /// first frame and calls 35 to 69 show the second. On the 70th call the counter resets to 0 and
    /// the second frame stays, giving a 70-call cycle.
    /// </summary>
    public void animateVideoAdsButton()
    {
        Transform guiTransform = GameObject.Find("ShopGUI").transform.FindChild("Button_VideoToCoin");
        m_video_ads_anim_timer ++;
        if (m_video_ads_anim_timer < 35)
        {
            guiTransform.GetComponent<Image>().sprite = m_sprite_video_ads_0;
        }
        else if (m_video_ads_anim_timer < 70)
        {
            guiTransform.GetComponent<Image>().sprite = m_sprite_video_ads_1;
        }
        else
        {
            m_video_ads_anim_timer = 0;
        }
    }
}
