/*
 * Saving-progress prompt. showGUI calls the base, then writes the localized saving-data text into
 * the prefab's first Text child with the matching language font.
 */
using UnityEngine;
using UnityEngine.UI;


public class PromptSavingProgressGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PromptSavingProgressGUISystem(Camera camera) 
    {
        Init( "PromptSavingProgressGUI", camera );
    }

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();
        // The text is set on every show, so the message follows the current language.
        updateText();
	}

    // --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		// When there is no Text child, nothing is written.
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = GameEngine.m_languageSystem.getSavingDataText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}

	// --------------------------------------------------------------------------

}
