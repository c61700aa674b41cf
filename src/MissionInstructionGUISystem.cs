/*
 * Lays out and fills the mission instruction canvas, which every method looks up by the name
 * MissionInstructionGUI. setupGUIPosition anchors the root near the bottom-left corner and stacks
 * the name, description and Play button in a column. The two text setters apply the language font
 * after writing. showGUI and hideGUI toggle only the Canvas component, so the object stays active
 * and GameObject.Find can still locate it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionInstructionGUISystem 
{

	
	public MissionInstructionGUISystem()
	{
		 
	}
	
	public void setupGUIPosition()
	{
		float buttonWidth 	=	1.75f;
		float buttonHeight	=	1.75f;
		Transform prefabGUI =	GameObject.Find("MissionInstructionGUI").transform;
		
		// Child x offsets of nativeHalfResolution.x minus half a button cancel the root's x
		// offset, so the column is centred horizontally.
		float x = -PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 0.5f;
		float y = -PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 0.5f;

		prefabGUI.GetComponent<RectTransform>().position = new Vector3(x, y, -15);

		// Background
		Vector3 pos1 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 0.5f, 0);
		prefabGUI.FindChild("Background").GetComponent<RectTransform>().localPosition = pos1;

		// Mission Name
		Vector3 pos2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 2.0f, 0);
		prefabGUI.FindChild("MissionName").GetComponent<RectTransform>().localPosition = pos2;

		// Description
		Vector3 pos3 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 1.0f, 0);
		prefabGUI.FindChild("Description").GetComponent<RectTransform>().localPosition = pos3;

		// Play Button - FIXED RESOLUTION
		Vector3 pos4 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 2.2f, 0);
		prefabGUI.FindChild("Button_Play").GetComponent<RectTransform>().localPosition = pos4;
	}

	public void setMissionNameText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionInstructionGUI").transform;
		Text t = prefabGUI.FindChild("MissionName").GetComponentInChildren<Text>();
		t.text = content;
		GameEngine.m_languageSystem.setLanguageFont(t);
	}

	public void setDescriptionText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionInstructionGUI").transform;
		Text t = prefabGUI.FindChild("Description").GetComponentInChildren<Text>();
		t.text = content;
		GameEngine.m_languageSystem.setLanguageFont(t);
	}

    public void hideGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionInstructionGUI").transform;
		prefabGUI.GetComponent<Canvas>().enabled = false;
	}

    public void showGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionInstructionGUI").transform;
		prefabGUI.GetComponent<Canvas>().enabled = true;
	}
}
