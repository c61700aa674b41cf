/*
 * Tutorial selection-guide prompt that only hands the "PromptTutorialSelectionGuideGUI" name and
 * its camera to the base Init.
 */
using UnityEngine;

public class PromptTutorialSelectionGuideGUISystem:PromptGUISystem
{
    // ==========================================================================

    public PromptTutorialSelectionGuideGUISystem(Camera camera)
    {
        Init("PromptTutorialSelectionGuideGUI", camera);
    }

    // ==========================================================================

}
