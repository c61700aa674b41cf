/*
 * Notification prompt handler. Yes destroys the whole prompt hierarchy from its root and plays the
 * close sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptNotificationButtonEvents : MonoBehaviour
{
	// ==========================================================================

	public void OnClickYes()
	{
		Destroy( transform.root.gameObject );
		GameEngine.m_audioSystem.playButtonClose();
	}

}
