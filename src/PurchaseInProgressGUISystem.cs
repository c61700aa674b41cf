/*
 * Purchase-waiting prompt built from the "PromptPurchaseInProgressGUI" resource. Each show writes
 * the localized purchase-waiting text and the language font into its first Text child.
 */
using UnityEngine;
using UnityEngine.UI;


public class PurchaseInProgressGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PurchaseInProgressGUISystem(Camera camera) 
	{
        Init("PromptPurchaseInProgressGUI", camera);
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
		// A prefab without a Text child is left unchanged.
		if( txtContent == null )
		{
			return;
		}

		txtContent.text = GameEngine.m_languageSystem.getPurchaseWaitingText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );
	}

	// --------------------------------------------------------------------------

}
