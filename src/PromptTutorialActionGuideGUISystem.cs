/*
 * Tutorial action-guide prompt that only passes the "PromptTutorialActionGuideGUI" name and its
 * camera to the base Init.
 */
using UnityEngine;

public class PromptTutorialActionGuideGUISystem:PromptGUISystem
{
    // ==========================================================================

    public PromptTutorialActionGuideGUISystem(Camera camera)
    {
        Init("PromptTutorialActionGuideGUI", camera);
    }

    // ==========================================================================

}
