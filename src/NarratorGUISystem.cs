/*
 * Narrator overlay built on PromptGUISystem. The constructor passes the prefab name NarratorGUI,
 * createGUIPrefab caches the DialogBig, DialogSmall and Narrator children after the base creates
 * the prefab, and destroyGUI clears them. Every show and hide method checks its cached child for
 * null, so calls made before createGUIPrefab or after destroyGUI leave the dialogs untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class NarratorGUISystem : PromptGUISystem
{
    public Transform m_dialogSmall;
    public Transform m_dialogBig;
    public Transform m_narrator;

    public NarratorGUISystem(Camera camera)
    {
        Init("NarratorGUI", camera);
    }

    public override void createGUIPrefab()
    {
        base.createGUIPrefab();

        // get link to several parts

        m_dialogBig = m_prefabGUI.transform.FindChild("DialogBig");
        m_dialogSmall = m_prefabGUI.transform.FindChild("DialogSmall");
        m_narrator = m_prefabGUI.transform.FindChild("Narrator");
    }

    public override void destroyGUI()
    {
        base.destroyGUI();

        m_dialogBig = null;
        m_dialogSmall = null;
        m_narrator = null;
    }

    public void showDialogSmall(string text)
    {
		Debug.Log("Flower = "+NarratorSystem.m_bRenderLightingProbingCRK);

        if (m_dialogSmall != null)
        {
            m_dialogSmall.GetComponent<Image>().enabled = true;
            // Takes the first Text found under the dialog; the Image and the Text are both enabled
            // here because hideDialogSmall disables both.
            Text t = m_dialogSmall.GetComponentInChildren<Text>();
            t.enabled = true;
            t.text = text;
            GameEngine.m_languageSystem.setLanguageFont(t);
        }

		// The flower is switched on if either flag is set, and nothing here switches it off; only
		// hideFlower clears it, so it stays visible after the dialog is hidden.
		if (NarratorSystem.m_bRenderLightingProbingCRK)
		{
			showFlower();
		}

		if (GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate)
		{
			showFlower();
		}
    }

    public void hideDialogSmall()
    {
        if (m_dialogSmall != null)
        {
            m_dialogSmall.GetComponent<Image>().enabled = false;
            m_dialogSmall.GetComponentInChildren<Text>().enabled = false;
        }
    }

    public void showDialogBig(string text)
    {
		Debug.Log("Flower = "+NarratorSystem.m_bRenderLightingProbingCRK);

        if (m_dialogBig != null)
        {
            m_dialogBig.GetComponent<Image>().enabled = true;
            Text t = m_dialogBig.GetComponentInChildren<Text>();
            t.enabled = true;
            t.text = text;
            GameEngine.m_languageSystem.setLanguageFont(t);
        }

		if (NarratorSystem.m_bRenderLightingProbingCRK)
		{
			showFlower();
		}
		
		if (GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate)
		{
			showFlower();
		}
    }

    public void hideDialogBig()
    {
        if (m_dialogBig != null)
        {
            m_dialogBig.GetComponent<Image>().enabled = false;
            m_dialogBig.GetComponentInChildren<Text>().enabled = false;
        }
    }

    /// <summary>
    /// Reports whether the Flower image is enabled, and returns false when no prefab is cached.
    /// </summary>
    public bool isFlower()
    {
        if (m_narrator != null)
        {
            return m_narrator.transform.FindChild("Flower").GetComponent<Image>().enabled;
        }

        return false;
    }

    public void showFlower()
    {
        if (m_narrator != null)
        {
            m_narrator.transform.FindChild("Flower").GetComponent<Image>().enabled = true;
        }
    }

    public void hideFlower()
    {
        if (m_narrator != null)
        {
            m_narrator.transform.FindChild("Flower").GetComponent<Image>().enabled = false;
        }
    }


   
}
