using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Prompt that offers to skip the tutorial.
/// </summary>
public class PromptTutorialSkipGUISystem:PromptGUISystem
{
    // ==========================================================================

    public PromptTutorialSkipGUISystem(Camera camera)
    {
        Init("PromptTutorialSkipGUI", camera);
    }

    // ==========================================================================

    public void showText(string text)
    {
        if(m_prefabGUI == null)
        {
            return;
        }

        Transform trans = m_prefabGUI.transform;
        Text txtForInitSlots = trans.GetComponentInChildren<Text>();
        if(txtForInitSlots == null)
        {
            return;
        }
        GameEngine.m_languageSystem.setLanguageFont(txtForInitSlots);

        txtForInitSlots.text = text;
    }

    // ==========================================================================
}
