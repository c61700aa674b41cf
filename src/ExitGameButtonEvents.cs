/*
 * Handles the exit prompt's buttons: Yes plays a sound, closes the prompt and quits the
 * application; No plays a close sound and closes the prompt.
 */
using UnityEngine;

public class ExitGameButtonEvents : MonoBehaviour {
	public ExitGameButtonEvents () {
		
	}
	
	public void OnClickYes() {
		GameEngine.m_audioSystem.playCoinPicked();
		GameEngine.m_exitGameGUISystem.destroyGUI();	

		Application.Quit ();
	}
	
	public void OnClickNo() {
		GameEngine.m_audioSystem.playButtonClose();
		GameEngine.m_exitGameGUISystem.destroyGUI();
	}
}
