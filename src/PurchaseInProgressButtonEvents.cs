/*
 * Purchase-in-progress prompt handler. Yes plays the close sound and destroys the prompt's root.
 */
using UnityEngine;
using UnityEngine.UI;

public class PurchaseInProgressButtonEvents : MonoBehaviour 
{
	public void OnClickYes()
	{
        GameEngine.m_audioSystem.playButtonClose();
		Destroy( transform.root.gameObject );
	}
}
