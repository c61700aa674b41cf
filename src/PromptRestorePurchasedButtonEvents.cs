/*
 * Restore-purchase prompt handler. Yes plays the close sound and destroys the prompt's root
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptRestorePurchasedButtonEvents : MonoBehaviour 
{
	public void OnClickYes()
	{
        GameEngine.m_audioSystem.playButtonClose();
		Destroy( transform.root.gameObject );
	}

}
