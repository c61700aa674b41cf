/*
 * Shows a tutorial prompt with a single controller-button image. The constructor initialises the
 * prompt and loads eight button sprites. displayControllerButton creates the prefab on first use,
 * shows it, maps a numeric button ID to one of those sprites and puts that sprite on the prefab's
 * first Image child.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptTutorialControllerGuideGUISystem:PromptGUISystem
{
    // ==========================================================================

    Sprite m_sprite_controller_A;
    Sprite m_sprite_controller_B;
    Sprite m_sprite_controller_X;
    Sprite m_sprite_controller_Y;
    Sprite m_sprite_controller_Up;
    Sprite m_sprite_controller_Down;
    Sprite m_sprite_controller_Left;
    Sprite m_sprite_controller_Right;


    public PromptTutorialControllerGuideGUISystem(Camera camera)
    {
        Init("PromptTutorialControllerGuideGUI", camera);
        loadResources();
    }
    public void loadResources()
    {
        // Each sprite is loaded from Resources by name. A missing asset leaves its field null.
        m_sprite_controller_A = Resources.Load<Sprite>("btnA");
        m_sprite_controller_B = Resources.Load<Sprite>("btnB");
        m_sprite_controller_X = Resources.Load<Sprite>("btnX");
        m_sprite_controller_Y = Resources.Load<Sprite>("btnY");
        m_sprite_controller_Up = Resources.Load<Sprite>("btnUp");
        m_sprite_controller_Down = Resources.Load<Sprite>("btnDown");
        m_sprite_controller_Left = Resources.Load<Sprite>("btnLeft");
        m_sprite_controller_Right = Resources.Load<Sprite>("btnRight");
    }

    // ==========================================================================
    public void displayControllerButton( int buttonID )
    {
        // The prefab is created lazily, so the first call works even if the prompt was never shown
        // before.
        if( m_prefabGUI == null )
        {
            createGUIPrefab();            
        }
        showGUI();

        Sprite displayGuideSprite = null;
        // IDs 5000 to 5007 each select one sprite. For example, 5004 gives A, 5002 gives Up, 5000
        // gives Left and 5001 gives Right.
        if(buttonID == 5004)  // a
        {
            displayGuideSprite = m_sprite_controller_A;
        }
        else if(buttonID == 5005)
        {
            displayGuideSprite = m_sprite_controller_B;
        }
        else if(buttonID == 5006)
        {
            displayGuideSprite = m_sprite_controller_X;
        }
        else if(buttonID == 5007)
        {
            displayGuideSprite = m_sprite_controller_Y;
        }
        else if(buttonID == 5002)  // Up
        {
            displayGuideSprite = m_sprite_controller_Up;
        }
        else if(buttonID == 5003)
        {
            displayGuideSprite = m_sprite_controller_Down;
        }
        else if(buttonID == 5000)
        {
            displayGuideSprite = m_sprite_controller_Left;
        }
        else if(buttonID == 5001)
        {
            displayGuideSprite = m_sprite_controller_Right;
        }
        else
        {
            // Any other ID hides the prompt, and the line below then sets the image's sprite to
            // null.
            hideGUI();
        }

        m_prefabGUI.GetComponentInChildren<Image>().sprite = displayGuideSprite;
        

    }
}
