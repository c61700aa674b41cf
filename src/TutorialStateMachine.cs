using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static handlers of the tutorial steps (GameEngine.m_tutorialSystem.m_stateMachine). Each step's
/// entry puts its prompts up and names the input it waits for and the step after it.
/// </summary>
public class TutorialStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		tutorial.hideAllPrompts();
		tutorial.expectInput(TutorialSystem.EXPECT_ANY, 0, 0, tutorial.m_stateIdle);
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The narrator and the instruction; the skip prompt stays up for the whole tutorial.
	/// </summary>
	public static void state_intro_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		float uiWidth = 1.75f;
		float uiHeight = 1.75f;
		Vector3 narratorPosition = new Vector3(uiWidth * 2.25f, PixelPerfectCamera.nativeResolution.y - uiHeight * 1.05f, 0.0f);
		narratorPosition = PixelPerfectCamera.toWorldPosition(narratorPosition);
		narratorPosition = new Vector3(narratorPosition.x, narratorPosition.y, -110);
		GameEngine.m_narratorSystem.showNarratorAt(narratorPosition);
		GameEngine.m_narratorSystem.hideDialogSmall();
		GameEngine.m_narratorSystem.hideDialogBig();
		GameEngine.m_narratorSystem.setActionDuration(3);
		GameEngine.m_narratorSystem.setMoodDuration(90000);
		GameEngine.m_narratorSystem.setActionLoop(64);
		GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
		GameEngine.m_narratorSystem.setActionType(2);

		tutorial.showPrompt(tutorial.m_promptInstruction);

		tutorial.m_promptSkip.createGUIPrefab();
		tutorial.m_promptSkip.showGUI();
		Vector3 skipPosition = new Vector3(PixelPerfectCamera.nativeResolution.x - uiWidth, PixelPerfectCamera.nativeResolution.y - uiHeight * 0.5f, 0.0f);
		skipPosition = PixelPerfectCamera.toWorldPosition(skipPosition);
		tutorial.m_promptSkip.setPosition(new Vector3(skipPosition.x, skipPosition.y, -40.0f));
		tutorial.m_promptSkip.showText(GameEngine.m_languageSystem.getSkipText());

		tutorial.expectInput(TutorialSystem.EXPECT_CONFIRM, 0, 0, tutorial.m_stateRotate);
	}

	public static void state_intro_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_intro_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_tutorialSystem.m_promptInstruction.hideGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The action guide points at a part: a tap on it turns it.
	/// </summary>
	public static void state_rotate_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		tutorial.showGuideAt(tutorial.m_promptActionGuide, TutorialSystem.ROTATE_GRID_X, TutorialSystem.ROTATE_GRID_Y);
		tutorial.expectInput(TutorialSystem.EVENT_ROTATE_COMPONENT, TutorialSystem.ROTATE_GRID_X, TutorialSystem.ROTATE_GRID_Y, tutorial.m_stateResponse);
	}

	public static void state_rotate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_rotate_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_tutorialSystem.m_promptActionGuide.hideGUI();
	}

	// --------------------------------------------------------------------------

	public static void state_response_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		tutorial.showPrompt(tutorial.m_promptResponse);
		tutorial.expectInput(TutorialSystem.EXPECT_CONFIRM, 0, 0, tutorial.m_stateSelectPart);
	}

	public static void state_response_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_response_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_tutorialSystem.m_promptResponse.hideGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The design menu comes back for its controller button; in controller mode the selection
	/// guide points at the part to pick.
	/// </summary>
	public static void state_select_part_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		GameEngine.m_menuGUISystem.showMenuForDesignerState();

		tutorial.m_prompt_selection_position = new Vector3(TutorialSystem.SELECT_GRID_X * DesignerSystem.GRID_CELL_SIZE, TutorialSystem.SELECT_GRID_Y * DesignerSystem.GRID_CELL_SIZE, TutorialSystem.GUIDE_POSITION_Z);
		tutorial.expectInput(TutorialSystem.EVENT_SELECT_PART, TutorialSystem.SELECT_GRID_X, TutorialSystem.SELECT_GRID_Y, tutorial.m_stateController);
	}

	/// <summary>
	/// The controller's part selection builds the guide hidden; it is shown while this step waits.
	/// </summary>
	public static void state_select_part_exec(UnityEngine.Object buffer)
	{
		PromptTutorialSelectionGuideGUISystem guide = GameEngine.m_tutorialSystem.m_promptSelectionGuide;
		if(guide.m_prefabGUI != null)
		{
			guide.showGUI();
		}
	}

	public static void state_select_part_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_tutorialSystem.m_promptSelectionGuide.hideGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The controller guide shows the button bound to the picked part, for the run; the tutorial
	/// waits for nothing more and ends with the level.
	/// </summary>
	public static void state_controller_entry(UnityEngine.Object buffer)
	{
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;

		int guideID = -1;
		List<ControllerSystem.ControllerPair> pairs = GameEngine.m_controllerSystem.getAllControllerPairsAt(TutorialSystem.SELECT_GRID_X, TutorialSystem.SELECT_GRID_Y);
		if(pairs != null)
		{
			guideID = TutorialSystem.getControllerGuideID(pairs[0].m_btnName);
		}
		tutorial.m_promptControllerGuide.displayControllerButton(guideID);

		tutorial.expectInput(TutorialSystem.EXPECT_ANY, 0, 0, tutorial.m_stateIdle);
	}

	public static void state_controller_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_controller_exit(UnityEngine.Object buffer)
	{
	}
}
