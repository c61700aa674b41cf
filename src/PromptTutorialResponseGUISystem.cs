/*
 * Tutorial response prompt that only hands the "PromptTutorialResponseGUI" name and its camera to
 * the base Init.
 */
using UnityEngine;

public class PromptTutorialResponseGUISystem:PromptGUISystem
{
    // ==========================================================================

    public PromptTutorialResponseGUISystem(Camera camera)
    {
        Init("PromptTutorialResponseGUI", camera);
    }

    // ==========================================================================

}
