/*
 * Prompt GUI system that passes the "PromptNotEnoughMemoryGUI" resource name and a camera to the
 * base Init and adds no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;


public class PromptNotEnoughMemoryGUISystem : PromptGUISystem
{
	// ==========================================================================

	public PromptNotEnoughMemoryGUISystem(Camera camera) 
	{
		Init( "PromptNotEnoughMemoryGUI", camera);
	}

	// ==========================================================================

}
