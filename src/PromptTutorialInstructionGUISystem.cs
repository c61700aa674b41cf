/*
 * Tutorial instruction prompt that only hands the "PromptTutorialInstructionGUI" name and its
 * camera to the base Init.
 */
using UnityEngine;

public class PromptTutorialInstructionGUISystem:PromptGUISystem
{
    // ==========================================================================

    public PromptTutorialInstructionGUISystem(Camera camera)
    {
        Init("PromptTutorialInstructionGUI", camera);
    }

    // ==========================================================================

}
