/*
 * Lays out and toggles the on-screen controller and input panels under the scene object
 * "ControllerGUI". loadResources fills the sprite fields. setupGUIPosition then places every panel
 * and button for the current screen mode and caches the two operation buttons, which the operation
 * and select-text methods later dereference. updateControllerModeDisplay re-places the two
 * eight-button clusters and the joystick knobs to suit the controller mode. The remaining methods
 * hide, show, enable or swap sprites on single elements, finding each one by name on every call.
 * So loadResources must run before setupGUIPosition, and both must run before any operation-button
 * method.
 */
using UnityEngine;
using UnityEngine.UI;

public class ControllerGUISystem
{
    /// <summary>
    /// Every sprite field stays null until loadResources runs; a null assigned to an Image clears
    /// its picture.
    /// </summary>
    public Sprite m_sprite_controller_view_active = null;
    public Sprite m_sprite_controller_view_inactive = null;
    public Sprite m_sprite_controller_track_active = null;
    public Sprite m_sprite_controller_track_inactive = null;
    /// <summary>
    /// A and B are loaded from the same two asset names, so the two operation buttons look alike;
    /// they are kept as separate fields so each button's methods compare against its own pair.
    /// </summary>
    public Sprite m_sprite_operationA_active = null;
    public Sprite m_sprite_operationA_inactive = null;
    public Sprite m_sprite_operationB_active = null;
    public Sprite m_sprite_operationB_inactive = null;
    /// <summary>
    /// setupGUIPosition picks one of these two backgrounds by screen mode;
    /// updateControllerModeDisplay never touches the background.
    /// </summary>
    public Sprite m_sprite_background_iphone = null;
    public Sprite m_sprite_background_ipad = null;
    /// <summary>
    /// Set only by setupGUIPosition. Until then, updateControllerInputSelectText, the
    /// displayOperation methods and the enable/disable OperationA/B methods throw
    /// NullReferenceException when they use these.
    /// </summary>
    public Transform m_tBtnOperationInputA = null;
    public Transform m_tBtnOperationInputB = null;
    /// <summary>
    /// Half-spreads of the left and right diamond clusters, written on each
    /// updateControllerModeDisplay call: 1.35 wide and 0.72 high on a classic side, 1.5 by 1.5 on a
    /// joystick side.
    /// </summary>
    public float m_offsetWidthLeft = 0f;
    public float m_offsetWidthRight = 0f;
    public float m_offsetHeightLeft = 0f;
    public float m_offsetHeightRight = 0f;
    

    /// <summary>
    /// Does no setup of its own, so callers must run loadResources and setupGUIPosition themselves
    /// before using any other member.
    /// </summary>
    public ControllerGUISystem()
    {

    }

    /// <summary>
    /// Resources.Load looks up each name under a Resources folder and returns null if no Sprite has
    /// that name, so a missing asset shows up later as a blank Image rather than as an error here.
    /// </summary>
    public void loadResources()
    {
        m_sprite_controller_view_active = Resources.Load<Sprite>("button_controller_view_active");          //Resources/button_controller_view_active.png
        m_sprite_controller_view_inactive = Resources.Load<Sprite>("button_controller_view_inactive");      //Resources/button_controller_view_inactive.png
        m_sprite_controller_track_active = Resources.Load<Sprite>("button_controller_track_active");        //Resources/button_controller_track_active.png
        m_sprite_controller_track_inactive = Resources.Load<Sprite>("button_controller_track_inactive");    //Resources/button_controller_track_inactive.png
        // Same asset names as the B pair below.
        m_sprite_operationA_active = Resources.Load<Sprite>("button_operation_active");                     //Resources/button_operation_active.png
        m_sprite_operationA_inactive = Resources.Load<Sprite>("button_operation_inactive");                 //Resources/button_operation_inactive.png
        m_sprite_operationB_active = Resources.Load<Sprite>("button_operation_active");                     //Resources/button_operation_active.png
        m_sprite_operationB_inactive = Resources.Load<Sprite>("button_operation_inactive");                 //Resources/button_operation_inactive.png
        m_sprite_background_iphone = Resources.Load<Sprite>("controller_frame");                            //Resources/controller_frame.png
        m_sprite_background_ipad = Resources.Load<Sprite>("controller_frame_ipad");                         //Resources/controller_frame_ipad.png
    }

    /// <summary>
    /// Positions the whole controller GUI once for the current screen mode. It needs loadResources
    /// to have run first, because it assigns the background sprites, and it must run before any
    /// method that uses m_tBtnOperationInputA or m_tBtnOperationInputB.
    /// </summary>
    public void setupGUIPosition()
    {
        //====================================================================================================
        //  Controller Panel GUI
        //====================================================================================================

        float GridSizeW = 1.5f;      //Collision Grid 1コマの横幅
        // These grid sizes are repeated in updateControllerModeDisplay; the two pairs must stay
        // equal, or buttons move when the mode display is refreshed.
        float GridSizeH = 1.5f;      //Collision Grid 1コマの高さ

        // GameObject.Find returns only active objects, so the next line throws if "ControllerGUI"
        // is missing or inactive.
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        // Puts the GUI root half a grid cell in from the bottom-left corner: with a half
        // resolution of (x, y), the root lands at (-x + 0.75, -y + 0.75).
        float controllerPanelX = ((-(PixelPerfectCamera.nativeHalfResolution.x) + GridSizeW * 0.5f));
        float controllerPanelY = ((-(PixelPerfectCamera.nativeHalfResolution.y) + GridSizeH * 0.5f));
        // The root is set by world position at z -4; everything below it is set by localPosition
        // relative to this root.
        tControllerGUI.GetComponent<RectTransform>().position = new Vector3(controllerPanelX, controllerPanelY, -4.0f);
            
        // Each FindChild in these chains returns null for a name it cannot find, and the chained
        // call after it then throws.
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        // Caches the two operation buttons that the operation-button methods rely on.
        m_tBtnOperationInputA = tControllerInputPanel.FindChild("PrimaryPanel").transform.FindChild("BtnInputA");
        m_tBtnOperationInputB = tControllerInputPanel.FindChild("PrimaryPanel").transform.FindChild("BtnInputB");

        // With GridSize 1.5: offset_width1 = 5.775 (distance from the centre to each cluster),
        // offset_width2 = 1.35 (horizontal spread of a cluster) and offset_height2 = 0.72
        // (vertical spread); offset_height is a raw 0.5.
        float offset_height = 0.5f;
        float offset_width1 = GridSizeW * 3.85f;
        float offset_width2 = GridSizeW * 0.9f;
        float offset_height2 = GridSizeH * 0.48f;
        // t is ControllerPanel, the parent of the background, the eight cluster buttons, the
        // view/track/mode buttons and the knobs.
        Transform t = GameObject.Find("ControllerGUI").transform.FindChild("ControllerPanel").transform; ;

        float x = GridSizeW * 0.5f;
        float y = GridSizeH * 0.5f;
        // ControllerPanel sits at (0.75, 0.75) inside the root, so each child position below is
        // relative to that point.
        t.GetComponent<RectTransform>().localPosition = new Vector3(x, y, 0.0f);

        // iPhone and iPhone X share one layout; for any screen mode that matches neither branch,
        // only ControllerPanel itself has been moved by this point.
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE || GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
        {
            //background
            Vector3 v3_background = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - GridSizeW * 0.5f), (GridSizeH * 0.25f) + (GridSizeH * 0.5f), 0f);
            // The background is centred at (halfX - 0.75, 1.125).
            t.FindChild("Background").GetComponent<Transform>().localPosition = v3_background;
            t.FindChild("Background").GetComponent<Image>().sprite = m_sprite_background_iphone;
            // The z scale is 0; only the 16 by 4 stretch in x and y sizes the frame.
            t.FindChild("Background").transform.localScale = new Vector3(16.0f, 4.0f, 0.0f);

            //button
            Vector3 v3_0 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 + offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            // Buttons 0 to 3 form a diamond around (halfX - 5.775 - 0.75, 1.25): Btn0 to the
            // right, Btn1 below, Btn2 to the left and Btn3 above. For example, Btn0 x = halfX -
            // 5.775 + 1.35 - 0.75 = halfX - 5.175.
            Transform rectTransform0 = t.FindChild("ControllerBtn0");
            rectTransform0.GetComponent<RectTransform>().localPosition = v3_0;
            // Btn1 y = 0.5 - 0.72 + 0.75 = 0.53; Btn3 below uses + 0.72, giving 1.97.
            Vector3 v3_1 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height - offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform1 = t.FindChild("ControllerBtn1");
            rectTransform1.GetComponent<RectTransform>().localPosition = v3_1;
            Vector3 v3_2 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform2 = t.FindChild("ControllerBtn2");
            rectTransform2.GetComponent<RectTransform>().localPosition = v3_2;
            Vector3 v3_3 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height + offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform3 = t.FindChild("ControllerBtn3");
            rectTransform3.GetComponent<RectTransform>().localPosition = v3_3;
            // Buttons 4 to 7 mirror the left diamond around halfX + 5.775 - 0.75 = halfX + 5.025,
            // in the same right, below, left, above order.
            Vector3 v3_4 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 + offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform4 = t.FindChild("ControllerBtn4");
            rectTransform4.GetComponent<RectTransform>().localPosition = v3_4;
            Vector3 v3_5 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height - offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform5 = t.FindChild("ControllerBtn5");
            rectTransform5.GetComponent<RectTransform>().localPosition = v3_5;
            Vector3 v3_6 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform6 = t.FindChild("ControllerBtn6");
            rectTransform6.GetComponent<RectTransform>().localPosition = v3_6;
            Vector3 v3_7 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height + offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform7 = t.FindChild("ControllerBtn7");
            rectTransform7.GetComponent<RectTransform>().localPosition = v3_7;

            //view, track, mode
            Vector3 v3V = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - GridSizeW * 1.0f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            // View, Track and Mode sit one grid cell apart at y 0.675: x = halfX - 2.25, halfX -
            // 0.75 and halfX + 0.75.
            Transform rectTransformV = t.FindChild("ControllerView");
            rectTransformV.GetComponent<RectTransform>().localPosition = v3V;
            Vector3 v3T = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + GridSizeW * 0.0f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            Transform rectTransformT = t.FindChild("ControllerTrack");
            rectTransformT.GetComponent<RectTransform>().localPosition = v3T;
            Vector3 v3C = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + GridSizeW * 1f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            Transform rectTransformC = t.FindChild("ControllerMode");
            rectTransformC.GetComponent<RectTransform>().localPosition = v3C;
        }
        else if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            // The iPad layout only moves the clusters farther apart, to 6.9; the left cluster
            // centre becomes halfX - 7.65 and the right one halfX + 6.15.
            offset_width1 = GridSizeW * 4.6f;

            //background
            Vector3 v3_background = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - GridSizeW * 0.5f), (GridSizeH * 0.25f) + (GridSizeH * 0.5f), 0f);
            t.FindChild("Background").GetComponent<Transform>().localPosition = v3_background;
            t.FindChild("Background").GetComponent<Image>().sprite = m_sprite_background_ipad;
            // A wider stretch (20 instead of 16) matches the wider cluster spacing.
            t.FindChild("Background").transform.localScale = new Vector3(20.0f, 4.0f, 0.0f);

            //button
            Vector3 v3_0 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 + offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            // Same diamond formulas as the iPhone branch, using the wider offset_width1.
            Transform rectTransform0 = t.FindChild("ControllerBtn0");
            rectTransform0.GetComponent<RectTransform>().localPosition = v3_0;
            Vector3 v3_1 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height - offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform1 = t.FindChild("ControllerBtn1");
            rectTransform1.GetComponent<RectTransform>().localPosition = v3_1;
            Vector3 v3_2 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform2 = t.FindChild("ControllerBtn2");
            rectTransform2.GetComponent<RectTransform>().localPosition = v3_2;
            Vector3 v3_3 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height + offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform3 = t.FindChild("ControllerBtn3");
            rectTransform3.GetComponent<RectTransform>().localPosition = v3_3;
            Vector3 v3_4 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 + offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform4 = t.FindChild("ControllerBtn4");
            rectTransform4.GetComponent<RectTransform>().localPosition = v3_4;
            Vector3 v3_5 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height - offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform5 = t.FindChild("ControllerBtn5");
            rectTransform5.GetComponent<RectTransform>().localPosition = v3_5;
            Vector3 v3_6 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - offset_width2 - GridSizeW * 0.5f), (offset_height) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform6 = t.FindChild("ControllerBtn6");
            rectTransform6.GetComponent<RectTransform>().localPosition = v3_6;
            Vector3 v3_7 = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height + offset_height2) + (GridSizeH * 0.5f), 0f);
            Transform rectTransform7 = t.FindChild("ControllerBtn7");
            rectTransform7.GetComponent<RectTransform>().localPosition = v3_7;
            
            //view, track, mode
            Vector3 v3V = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - GridSizeW * 1.0f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            Transform rectTransformV = t.FindChild("ControllerView");
            rectTransformV.GetComponent<RectTransform>().localPosition = v3V;
            Vector3 v3T = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + GridSizeW * 0.0f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            Transform rectTransformT = t.FindChild("ControllerTrack");
            rectTransformT.GetComponent<RectTransform>().localPosition = v3T;
            Vector3 v3C = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + GridSizeW * 1f - GridSizeW * 0.5f), (GridSizeH * 0.45f), 0f);
            Transform rectTransformC = t.FindChild("ControllerMode");
            rectTransformC.GetComponent<RectTransform>().localPosition = v3C;

            //joystick knob
            Vector3 v3JKnobL = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height)+(GridSizeH * 0.5f), 0f);
            // The knobs are placed at the centre of each diamond. Only this branch places them
            // here; updateControllerModeDisplay places them again for every screen mode.
            Transform rectTransformJKnobL = t.FindChild("ControllerJoystickKnob_Left");
            rectTransformJKnobL.GetComponent<RectTransform>().localPosition = v3JKnobL;
            Vector3 v3JKnobR = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height)+(GridSizeH * 0.5f), 0f);
            Transform rectTransformJKnobR = t.FindChild("ControllerJoystickKnob_Right");
            rectTransformJKnobR.GetComponent<RectTransform>().localPosition = v3JKnobR;
        }

        //====================================================================================================
        //  Controller Input Panel GUI
        //====================================================================================================
        Transform tParentInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        // The input panel parent is reset to the root's origin, so its two children are placed
        // relative to the bottom-left point set above.
        tParentInputPanel.GetComponent<RectTransform>().localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        
        Transform tInputPanel = tParentInputPanel.FindChild("PrimaryPanel").transform;
        float controllerInputPanelX = (PixelPerfectCamera.nativeHalfResolution.x);
        float controllerInputPanelY = (PixelPerfectCamera.nativeHalfResolution.y + GridSizeH * 1.0f);
        // PrimaryPanel sits at (halfX, halfY + 1.5) inside the root, which works out to one grid
        // cell above the centre of the native screen.
        tInputPanel.GetComponent<RectTransform>().localPosition = new Vector3(controllerInputPanelX, controllerInputPanelY, 0.0f);

        Transform t2 = tParentInputPanel.FindChild("SubPanel").transform;
        float controllerInputPanelX2 = (PixelPerfectCamera.nativeHalfResolution.x);
        float controllerInputPanelY2 = (GridSizeH * 1.0f);
        // SubPanel shares PrimaryPanel's x but sits only one grid cell above the root.
        t2.GetComponent<RectTransform>().localPosition = new Vector3(controllerInputPanelX2, controllerInputPanelY2, 0.0f);
    }

    //====================================================================================================
    //  Controller Panel GUI
    //====================================================================================================

    public void hideControllerPanelGUI()
    {
        // Hiding turns off only the Canvas component, so the objects stay active and can still be
        // found by name.
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").GetComponent<Canvas>().enabled = false;
    }

    public void showControllerPanelGUI()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").GetComponent<Canvas>().enabled = true;
    }

    /// <summary>
    /// Hides both input sub-panels together, primary first.
    /// </summary>
    public void hideControllerInputPanelGUI()
    {
        hideControllerInputPanelPrimaryGUI();
        hideControllerInputPanelSubGUI();
    }

    public void showControllerInputPanelGUI()
    {
        // Showing the primary panel also refreshes the select text, so this needs setupGUIPosition
        // to have run.
        showControllerInputPanelPrimaryGUI();
        showControllerInputPanelSubGUI();
    }

    public void hideControllerInputPanelSubGUI()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("SubPanel").GetComponent<Canvas>().enabled = false;
    }

    public void showControllerInputPanelSubGUI()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("SubPanel").GetComponent<Canvas>().enabled = true;
    }

    public void hideControllerInputPanelPrimaryGUI()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("PrimaryPanel").GetComponent<Canvas>().enabled = false;
    }

    public void showControllerInputPanelPrimaryGUI()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("PrimaryPanel").GetComponent<Canvas>().enabled = true;

        // Each time the panel is shown, the button captions are refreshed, so a language change
        // takes effect on the next show.
        updateControllerInputSelectText();
    }

    public void updateControllerInputSelectText()
    {
        // GetComponentInChildren returns the first Text found on the button or its children; the
        // same caption and font are applied to A and then to B.
        Text selectTextA = m_tBtnOperationInputA.GetComponentInChildren<Text>();
        selectTextA.text = GameEngine.m_languageSystem.getControllerSelectText();
        // The font is set after the text, on the same Text component.
        GameEngine.m_languageSystem.setLanguageFont(selectTextA);

        Text selectTextB = m_tBtnOperationInputB.GetComponentInChildren<Text>();
        selectTextB.text = GameEngine.m_languageSystem.getControllerSelectText();
        GameEngine.m_languageSystem.setLanguageFont(selectTextB);
    }

    public void hideControllerViewButton()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        // Both components are switched off: the Button stops responding and the Image stops
        // drawing. The show method turns both back on.
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Button>().enabled = false;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Image>().enabled = false;
    }

    public void showControllerViewButton()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Button>().enabled = true;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Image>().enabled = true;
    }

    public void displayViewButtonActive()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        // Swaps only the sprite; whether the button is visible depends on the hide/show methods.
        tControllerGUI.transform.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Image>().sprite = m_sprite_controller_view_active;
    }

    public void displayViewButtonInactive()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.transform.FindChild("ControllerPanel").FindChild("ControllerView").GetComponent<Image>().sprite = m_sprite_controller_view_inactive;
    }

    public void hideControllerTrackButton()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Button>().enabled = false;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Image>().enabled = false;
    }

    public void showControllerTrackButton()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Button>().enabled = true;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Image>().enabled = true;
    }

    public void displayTrackButtonActive()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        // Like the view-button sprite swap, this leaves the Button and Image enabled states as
        // they are.
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Image>().sprite = m_sprite_controller_track_active;
    }

    public void displayTrackButtonInactive()
    {
        Transform tControllerGUI = GameObject.Find("ControllerGUI").transform;
        tControllerGUI.FindChild("ControllerPanel").FindChild("ControllerTrack").GetComponent<Image>().sprite = m_sprite_controller_track_inactive;
    }

    public void displayOperationAButtonActive()
    {
        // These sprites come from loadResources; if that never ran, this sets a null sprite.
        m_tBtnOperationInputA.GetComponent<Image>().sprite = m_sprite_operationA_active;
        // Only the active path turns the caption on; the inactive methods leave the caption's
        // state unchanged.
        m_tBtnOperationInputA.GetComponentInChildren<Text>().enabled = true;
    }

    /// <summary>
    /// forceInactive true always sets the inactive sprite. With false, the sprite changes only if
    /// the button currently shows the A active sprite, so any other sprite is left in place.
    /// </summary>
    public void displayOperationAButtonInactive(bool forceInactive)
    {
        Image img = m_tBtnOperationInputA.GetComponent<Image>();

        if (forceInactive)
        {
            img.sprite = m_sprite_operationA_inactive;
        }
        else
        {
            // Unity object equality: this matches only the exact Sprite instance stored in
            // m_sprite_operationA_active.
            if (img.sprite == m_sprite_operationA_active)
            {
                img.sprite = m_sprite_operationA_inactive;
            }
        }
    }

    public void displayOperationBButtonActive()
    {
        m_tBtnOperationInputB.GetComponent<Image>().sprite = m_sprite_operationB_active;
        m_tBtnOperationInputB.GetComponentInChildren<Text>().enabled = true;
    }

    /// <summary>
    /// Same rule as the A button, using B's own sprite pair and cached transform.
    /// </summary>
    public void displayOperationBButtonInactive(bool forceInactive)
    {
        Image img = m_tBtnOperationInputB.GetComponent<Image>();

        if (forceInactive)
        {
            img.sprite = m_sprite_operationB_inactive;
        }
        else
        {
            if (img.sprite == m_sprite_operationB_active)
            {
                img.sprite = m_sprite_operationB_inactive;
            }
        }
    }

    public void disableInputPanelCloseButton()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        // Disabling the Button component stops clicks, but the close button's graphic stays
        // visible.
        tControllerInputPanel.FindChild("PrimaryPanel").transform.FindChild("BtnCloseInputPrimaryPanel").GetComponent<Button>().enabled = false;
    }

    public void enableInputPanelCloseButton()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("PrimaryPanel").transform.FindChild("BtnCloseInputPrimaryPanel").GetComponent<Button>().enabled = true;
    }

    public void disableInputPanelOperationAButton()
    {
        // Uses the transform cached by setupGUIPosition; throws NullReferenceException before that
        // call.
        m_tBtnOperationInputA.GetComponent<Button>().enabled = false;
    }

    public void enableInputPanelOperationAButton()
    {
        m_tBtnOperationInputA.GetComponent<Button>().enabled = true;
    }

    public void disableInputPanelOperationBButton()
    {
        m_tBtnOperationInputB.GetComponent<Button>().enabled = false;
    }

    public void enableInputPanelOperationBButton()
    {
        m_tBtnOperationInputB.GetComponent<Button>().enabled = true;
    }

    public void disableInputPanelDeleteButton()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        // The delete button lives under SubPanel, unlike the close and operation buttons under
        // PrimaryPanel.
        tControllerInputPanel.FindChild("SubPanel").transform.FindChild("BtnInput_Delete").GetComponent<Button>().enabled = false;
    }

    public void enableInputPanelDeleteButton()
    {
        Transform tControllerInputPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerInputPanel").transform;
        tControllerInputPanel.FindChild("SubPanel").transform.FindChild("BtnInput_Delete").GetComponent<Button>().enabled = true;
    }

    /// <summary>
    /// Re-places the two diamond clusters and knobs to suit the current controller mode, and stores
    /// each side's spread in the m_offset fields. The geometry must stay in step with
    /// setupGUIPosition, because both methods place the same buttons.
    /// </summary>
    public void updateControllerModeDisplay()
    {
        //====================================================================================================
        //  Controller Panel GUI
        //====================================================================================================

        float GridSizeW = 1.5f;      //Collision Grid 1コマの横幅
        // Must equal the grid sizes in setupGUIPosition.
        float GridSizeH = 1.5f;      //Collision Grid 1コマの高さ

        //====================================================================================================
        //  Controller GUI
        //====================================================================================================

        float offset_height = 0.5f;
        // Same cluster distance as setupGUIPosition: 5.775, or 6.9 on iPad below.
        float offset_width1 = GridSizeW * 3.85f;
        // These are bare factors, unlike setupGUIPosition where they are already multiplied by
        // GridSizeW/GridSizeH. They are scaled below, so the results match: 1.5 *
        // 0.9 = 1.35 wide and 1.5 * 0.48 = 0.72 high.
        float offset_width2 = 0.9f;
        float offset_height2 = 0.48f;

        // Only iPad gets the wider spacing; iPhone, iPhone X and any other mode keep 5.775.
        if (GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
        {
            offset_width1 = GridSizeW * 4.6f;
        }

        // On a joystick side, both spreads become one full grid cell (1.5), wider and taller than
        // the classic 1.35 by 0.72.
        float controllerWidth = 1.0f;
        float controllerHeight = 1.0f;

        // Both sides start with the classic spreads; the mode branches below overwrite only the
        // sides that show a joystick.
        m_offsetWidthLeft = GridSizeW * offset_width2;
        m_offsetWidthRight = GridSizeW * offset_width2;

        m_offsetHeightLeft = GridSizeH * offset_height2;
        m_offsetHeightRight = GridSizeH * offset_height2;

        Transform t = GameObject.Find("ControllerGUI").transform.FindChild("ControllerPanel").transform;
        // Exactly one branch runs, and each branch turns each knob on or off so that a knob shows
        // only on a joystick side.
        if (GameEngine.m_controllerSystem.m_controllerMode == ControllerSystem.CONTROLLER_MODE_LEFT_JOYSTICK_RIGHT_CLASSIC)
        {
            // With left joystick: Btn0 x = halfX - 5.775 + 1.5 - 0.75 = halfX - 5.025, Btn1 y =
            // 0.5 - 1.5 + 0.75 = -0.25 and Btn3 y = 2.75, while the right side keeps 1.35 and
            // 0.72.
            m_offsetWidthLeft = GridSizeW * controllerWidth;
            m_offsetHeightLeft = GridSizeH * controllerHeight;

            t.FindChild("ControllerJoystickKnob_Left").gameObject.SetActive(true);
            t.FindChild("ControllerJoystickKnob_Right").gameObject.SetActive(false);
        }
        else if (GameEngine.m_controllerSystem.m_controllerMode == ControllerSystem.CONTROLLER_MODE_LEFT_CLASSIC_RIGHT_JOYSTICK)
        {
            m_offsetWidthRight = GridSizeW * controllerWidth;
            m_offsetHeightRight = GridSizeH * controllerHeight;

            t.FindChild("ControllerJoystickKnob_Left").gameObject.SetActive(false);
            t.FindChild("ControllerJoystickKnob_Right").gameObject.SetActive(true);
        }
        else if (GameEngine.m_controllerSystem.m_controllerMode == ControllerSystem.CONTROLLER_MODE_ALL_JOYSTICK)
        {
            m_offsetWidthLeft = GridSizeW * controllerWidth;
            m_offsetHeightLeft = GridSizeH * controllerHeight;

            m_offsetWidthRight = GridSizeW * controllerWidth;
            m_offsetHeightRight = GridSizeH * controllerHeight;

            t.FindChild("ControllerJoystickKnob_Left").gameObject.SetActive(true);
            t.FindChild("ControllerJoystickKnob_Right").gameObject.SetActive(true);
        }
        else
        {
            // Any mode not matched above hides both knobs and leaves both clusters at the classic
            // spreads.
            t.FindChild("ControllerJoystickKnob_Left").gameObject.SetActive(false);
            t.FindChild("ControllerJoystickKnob_Right").gameObject.SetActive(false);
        }

        // Same diamond order as setupGUIPosition (right, below, left, above), but the spreads come
        // from the per-side fields set above.
        Vector3 v3_0 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - offset_width1 + m_offsetWidthLeft - GridSizeW * 0.5f, offset_height + GridSizeH * 0.5f, 0f);
        Transform rectTransform0 = t.FindChild("ControllerBtn0");
        rectTransform0.GetComponent<RectTransform>().localPosition = v3_0;
        // Btn1 y = 0.5 - m_offsetHeightLeft + 0.75: 0.53 on a classic side, -0.25 on a joystick
        // side.
        Vector3 v3_1 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f, offset_height - m_offsetHeightLeft + GridSizeH * 0.5f, 0f);
        Transform rectTransform1 = t.FindChild("ControllerBtn1");
        rectTransform1.GetComponent<RectTransform>().localPosition = v3_1;
        Vector3 v3_2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - m_offsetWidthLeft - GridSizeW * 0.5f, offset_height + GridSizeH * 0.5f, 0f);
        Transform rectTransform2 = t.FindChild("ControllerBtn2");
        rectTransform2.GetComponent<RectTransform>().localPosition = v3_2;
        Vector3 v3_3 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f, offset_height + m_offsetHeightLeft + GridSizeH * 0.5f, 0f);
        Transform rectTransform3 = t.FindChild("ControllerBtn3");
        rectTransform3.GetComponent<RectTransform>().localPosition = v3_3;
        // The right cluster uses m_offsetWidthRight and m_offsetHeightRight, so each side can
        // differ.
        Vector3 v3_4 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + offset_width1 + m_offsetWidthRight - GridSizeW * 0.5f, offset_height + GridSizeH * 0.5f, 0f);
        Transform rectTransform4 = t.FindChild("ControllerBtn4");
        rectTransform4.GetComponent<RectTransform>().localPosition = v3_4;
        Vector3 v3_5 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f, offset_height - m_offsetHeightRight + GridSizeH * 0.5f, 0f);
        Transform rectTransform5 = t.FindChild("ControllerBtn5");
        rectTransform5.GetComponent<RectTransform>().localPosition = v3_5;
        Vector3 v3_6 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - m_offsetWidthRight - GridSizeW * 0.5f, offset_height + GridSizeH * 0.5f, 0f);
        Transform rectTransform6 = t.FindChild("ControllerBtn6");
        rectTransform6.GetComponent<RectTransform>().localPosition = v3_6;
        Vector3 v3_7 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f, offset_height + m_offsetHeightRight + GridSizeH * 0.5f, 0f);
        Transform rectTransform7 = t.FindChild("ControllerBtn7");
        rectTransform7.GetComponent<RectTransform>().localPosition = v3_7;

        //joystick knob
        Vector3 v3JKnobL = new Vector3((PixelPerfectCamera.nativeHalfResolution.x - offset_width1 - GridSizeW * 0.5f), (offset_height)+(GridSizeH * 0.5f), 0f);
        // The knobs are placed at each cluster centre whether or not they are active, so a later
        // mode switch shows them in place.
        Transform rectTransformJKnobL = t.FindChild("ControllerJoystickKnob_Left");
        rectTransformJKnobL.GetComponent<RectTransform>().localPosition = v3JKnobL;
        Vector3 v3JKnobR = new Vector3((PixelPerfectCamera.nativeHalfResolution.x + offset_width1 - GridSizeW * 0.5f), (offset_height)+(GridSizeH * 0.5f), 0f);
        Transform rectTransformJKnobR = t.FindChild("ControllerJoystickKnob_Right");
        rectTransformJKnobR.GetComponent<RectTransform>().localPosition = v3JKnobR;

        ControllerJoystickEvent joystickLeft = t.FindChild("ControllerJoystickKnob_Left").GetComponent<ControllerJoystickEvent>();
        // Runs after the knob has been moved, so the joystick receives its new centre as its
        // default position rather than the old one.
        joystickLeft.setupDefaultPosition(t.FindChild("ControllerJoystickKnob_Left").transform.localPosition);

        ControllerJoystickEvent joystickRight = t.FindChild("ControllerJoystickKnob_Right").GetComponent<ControllerJoystickEvent>();
        // Same for the right knob, whose default becomes (halfX + offset_width1 - 0.75, 1.25).
        joystickRight.setupDefaultPosition(t.FindChild("ControllerJoystickKnob_Right").transform.localPosition);
    }

    public void hideGUI()
    {
        // Hides the controller panel and both input panels.
        hideControllerPanelGUI();
        hideControllerInputPanelGUI();
    }

    public void showGUI()
    {
        // Shows the controller panel and both input panels; this also refreshes the select text,
        // so setupGUIPosition must have run.
        showControllerPanelGUI();
        showControllerInputPanelGUI();
    }
}
