using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Prompt asking whether to discard; its text is refreshed on every show.
/// </summary>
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
		updateText();
	}

	// --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;
		Text txtForInitSlots = trans.GetComponentInChildren<Text>();
		if( txtForInitSlots == null )
		{
			return;
		}

		txtForInitSlots.text = GameEngine.m_languageSystem.getThrashPromptText();
		GameEngine.m_languageSystem.setLanguageFont( txtForInitSlots );

	}

	// --------------------------------------------------------------------------


}
