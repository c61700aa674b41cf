/*
 * Tutorial-skip prompt whose text the caller sets through showText. showText applies the language
 * font and writes the string into the prefab's first Text child.
 */
using UnityEngine;
using UnityEngine.UI;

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
        // Does nothing while the prefab does not exist or has no Text child, so it can be called
        // before the prompt is created.
        if(m_prefabGUI == null)
        {
            return;
        }

        Transform trans = m_prefabGUI.transform;
        Text txtContent = trans.GetComponentInChildren<Text>();
        if(txtContent == null)
        {
            return;
        }
        GameEngine.m_languageSystem.setLanguageFont(txtContent);

        txtContent.text = text;
    }

    // ==========================================================================
}
