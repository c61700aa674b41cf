/*
 * Restore-purchase prompt that shows caller-supplied text. setContentText writes it into the first
 * Text child with the language font and returns unchanged when the prefab has no Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptRestorePurchasedGUISystem : PromptGUISystem
{
	// ==========================================================================


	public PromptRestorePurchasedGUISystem(Camera camera) 
	{
        Init("PromptRestorePurchasedGUI", camera);
	}

	// ==========================================================================

	public override void showGUI()
	{
		// Only calls the base. The content has to be set through setContentText.
		base.showGUI();
	}

	public void setContentText( string content)
	{
		Transform trans = m_prefabGUI.transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = content;
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}

}
