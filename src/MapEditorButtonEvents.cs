using UnityEngine;

/// <summary>
/// Button handlers of the map editor's canvas (MapEditorGUI). The tools and prompts act in the
/// editor only; the simulation button tests the map from the editor and goes back to the editor
/// from design mode of a custom map.
/// </summary>
public class MapEditorButtonEvents : MonoBehaviour
{
	// ==========================================================================

	/// <summary>
	/// In the editor, with no prompt up.
	/// </summary>
	private static bool checkEditing()
	{
		return GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor &&
			GameEngine.m_mapEditorSystem.m_stateMachine.m_currentState != GameEngine.m_mapEditorSystem.m_statePrompt;
	}

	/// <summary>
	/// The tool goes on, or off again (back to placing).
	/// </summary>
	private static void toggleTool(State toolState)
	{
		StateMachine stateMachine = GameEngine.m_mapEditorSystem.m_stateMachine;
		if(stateMachine.m_currentState == toolState)
		{
			stateMachine.changeState(GameEngine.m_mapEditorSystem.m_stateIdle, null);
		}
		else
		{
			stateMachine.changeState(toolState, null);
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Placing, with the item list open.
	/// </summary>
	public void OnClickPlace()
	{
		if(!checkEditing())
		{
			return;
		}

		MapEditorSystem mapEditor = GameEngine.m_mapEditorSystem;
		mapEditor.m_stateMachine.changeState(mapEditor.m_stateIdle, null);
		mapEditor.showGUI();
		if(mapEditor.m_itemSelectionSystem.m_displayList.Count > 0)
		{
			mapEditor.m_GUI.showItemFrame();
		}
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickMove()
	{
		if(!checkEditing())
		{
			return;
		}

		toggleTool(GameEngine.m_mapEditorSystem.m_stateMove);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickRotate()
	{
		if(!checkEditing())
		{
			return;
		}

		toggleTool(GameEngine.m_mapEditorSystem.m_stateRotate);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickDelete()
	{
		if(!checkEditing())
		{
			return;
		}

		toggleTool(GameEngine.m_mapEditorSystem.m_stateDelete);
		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// Asks "Destroy All Terrains?": Yes clears the map (the stored next state), No goes back to
	/// the tool that was on (the previous state).
	/// </summary>
	public void OnClickTrash()
	{
		if(!checkEditing())
		{
			return;
		}

		MapEditorSystem mapEditor = GameEngine.m_mapEditorSystem;
		mapEditor.m_stateMachine.changeState(mapEditor.m_statePrompt, null);
		mapEditor.m_stateMachine.m_nextState = mapEditor.m_stateClearAll;

		PromptThrashGUISystem prompt = new PromptThrashGUISystem(GameEngine.m_CameraSecondary);
		prompt.createGUIPrefab();
		prompt.showGUI();
		prompt.setPosition(Vector3.back * 40.0f);

		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// The quit prompt; its buttons handle the editor.
	/// </summary>
	public void OnClickQuit()
	{
		if(!checkEditing())
		{
			return;
		}

		GameEngine.m_mapEditorSystem.m_stateMachine.changeState(GameEngine.m_mapEditorSystem.m_statePrompt, null);
		GameEngine.m_promptQuitGUISystem.showGUI();
		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// In the editor: save the map and play it. In design mode of a custom map: back to the editor.
	/// </summary>
	public void OnClickSimulation()
	{
		if(checkEditing())
		{
			GameEngine.m_audioSystem.playButtonClick();
			GameEngine.m_mapEditorSystem.saveAndTestMap();
		}
		else if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode && GameEngine.m_worldLevelSystem.m_currentWorld == 1)
		{
			GameEngine.m_audioSystem.playButtonClick();
			GameEngine.m_mapEditorSystem.returnToEditor();
		}
	}

	// --------------------------------------------------------------------------

	public void OnClickBuyWithCoin()
	{
		if(!checkEditing() || GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_itemList.Count == 0)
		{
			return;
		}

		GameEngine.m_mapEditorSystem.m_itemSelectionSystem.buyProductWithCoin();
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickBuyWithRealMoney()
	{
		if(!checkEditing() || GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_itemList.Count == 0)
		{
			return;
		}

		GameEngine.m_mapEditorSystem.m_itemSelectionSystem.buyProductWithRealMoney();
		GameEngine.m_audioSystem.playButtonClick();
	}
}
