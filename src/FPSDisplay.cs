/*
 * Keeps a moving average of frame time that moves 10% toward each new delta. Outside developer
 * builds it hides its root Canvas; otherwise its child Text ends up showing
 * GameEngine.m_debug_msg.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class FPSDisplay : MonoBehaviour 
{
	private float deltaTime = 0.0f;
	
	public FPSDisplay() {
	}
	void Update()
	{
		deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
	}

	void OnGUI()
	{
		if (GameEngine._DeveloperVersion == false) {
			Canvas c = (Canvas)base.transform.root.GetComponent("Canvas");
			c.enabled = false;
			return;
		}

		int Width = Screen.width, Height = Screen.height;

		float msec = deltaTime * 1000.0f;
		float fps = 1.0f / deltaTime;

		string text = fps.ToString("N0");
		base.GetComponentInChildren<Text>().text = text;

		base.GetComponentInChildren<Text>().text = GameEngine.m_debug_msg;
	}
}
