/*
 * Exit prompt built on PromptGUISystem with the prefab named ExitGameGUI. Each time it is shown,
 * the first child Text gets the localized exit text and the language font, unless no Text is
 * found.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitGameGUISystem : PromptGUISystem
{
	public ExitGameGUISystem (Camera camera) {
		Init("ExitGameGUI",camera);
	}
	
	public override void showGUI() {
		base.showGUI();
		updateText();
	}

	public void updateText() {
		
		Transform t = m_prefabGUI.transform;
		Text textLabel = t.GetComponentInChildren<Text>();
		if (textLabel == null)
			return;

		textLabel.text = GameEngine.m_languageSystem.getExitGameText();
		GameEngine.m_languageSystem.setLanguageFont(textLabel);
	}
}
