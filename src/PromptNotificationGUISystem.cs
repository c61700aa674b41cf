/*
 * Generic notification prompt. The caller supplies the message through setContentText instead of
 * it coming from the language system, and showGUI only calls the base.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptNotificationGUISystem : PromptGUISystem
{
	// ==========================================================================


	public PromptNotificationGUISystem(Camera camera) 
	{
		Init( "PromptNotificationGUI", camera);
	}

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();

	}

	// --------------------------------------------------------------------------

	public void setContentText( string content)
	{
		Transform trans = m_prefabGUI.transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		// Returns unchanged when the prefab has no Text child. Only the font comes from the
		// language system.
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = content;
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}

}
