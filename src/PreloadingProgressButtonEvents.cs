/*
 * Exposes a public OnClickAction method that does nothing when called.
 */
using UnityEngine;

public class PreloadingProgressButtonEvents : MonoBehaviour {
	

	public void OnClickAction()
	{
	}
}
