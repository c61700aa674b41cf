/*
 * Save prompt. On each show it fills its first Text child with the localized overwrite-file text
 * and the language font. A prefab without a Text child is left as is.
 */
using UnityEngine;
using UnityEngine.UI;


public class PromptSaveGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PromptSaveGUISystem(Camera camera) 
    {
        Init( "PromptSaveGUI", camera );
    }

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();
        // The text is refreshed on each show, so a language change takes effect the next time the
        // prompt opens.
        updateText();
	}

    // --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = GameEngine.m_languageSystem.getOverwriteFileText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );
	}

	// --------------------------------------------------------------------------

}
