/*
 * Not-enough-space prompt. showGUI calls the base, then fills the prefab's first Text child with
 * the localized not-enough-space-to-load message and the language font.
 */
using UnityEngine;
using UnityEngine.UI;


public class PromptNotEnoughSpaceGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PromptNotEnoughSpaceGUISystem(Camera camera) 
	{
		Init( "PromptNotEnoughSpaceGUI", camera);
	}

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();
		// The text is rewritten on every show, so it follows the current language.
		updateText();
	}

	// --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		// A prefab with no Text child is left unchanged instead of throwing.
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = GameEngine.m_languageSystem.getNotEnoughSpaceToLoadText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}

	// --------------------------------------------------------------------------


}
