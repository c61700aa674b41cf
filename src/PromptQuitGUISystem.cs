/*
 * Controls the quit prompt as a fixed scene object. Every method looks it up by the name
 * "PromptQuitGUI" with GameObject.Find, so an active object with that name must exist in the
 * scene. Showing and hiding toggle its Canvas, and showing also refreshes the localized quit text.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptQuitGUISystem
{
	// ==========================================================================

	public PromptQuitGUISystem()
	{

	}

	// ==========================================================================

	public void setupGUIPosition()
	{
		float size_x = 1.75f;
		float size_y = 1.75f;

		Transform trans = GameObject.Find("PromptQuitGUI").transform;
		float pX = 0;
		float pY = 0;

		RectTransform myRectTransform = trans.GetComponent<RectTransform>();
		// Places the prompt at x and y zero, with z at -15.
		myRectTransform.position = new Vector3( pX, pY, -15 );

	}

	// --------------------------------------------------------------------------

	public void hideGUI()
	{
		Transform trans = GameObject.Find("PromptQuitGUI").transform;
		// Only the Canvas is disabled, so the object stays active and GameObject.Find can still
		// reach it.
		trans.GetComponent<Canvas>().enabled = false;
	}

	// --------------------------------------------------------------------------

	public void showGUI()
	{
		Transform trans = GameObject.Find("PromptQuitGUI").transform;
		trans.GetComponent<Canvas>().enabled = true;

		updateText();

	}


	// --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = GameObject.Find("PromptQuitGUI").transform;
		Text txtContent = trans.GetComponentInChildren<Text>();
		txtContent.text = GameEngine.m_languageSystem.getQuitPromptText();
		GameEngine.m_languageSystem.setLanguageFont( txtContent );

	}


}
