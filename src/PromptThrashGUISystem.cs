/*
 * PromptThrash prompt. On show it writes the language system's thrash prompt text into the first
 * Text child and applies the language font. The update is skipped when there is no Text child.
 */
using UnityEngine;
using UnityEngine.UI;


public class PromptThrashGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PromptThrashGUISystem(Camera camera) 
	{
		Init( "PromptThrashGUI", camera );
	}

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();
		// Refreshed on every show, so the text follows the current language.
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

		txtContent.text = GameEngine.m_languageSystem.getThrashPromptText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}

	// --------------------------------------------------------------------------


}
