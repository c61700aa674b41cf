using UnityEngine;

/// <summary>
/// Static handlers of the map editor's tools (GameEngine.m_mapEditorSystem.m_stateMachine): idle
/// places the item chosen in the list with a tap; move picks a piece up with one tap and puts it
/// down with the next; rotate turns the tapped piece; delete removes it; prompt waits under the
/// trash or quit prompt; clear all (the trash prompt's Yes) removes every piece.
/// </summary>
public class MapEditorStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		MapEditorSystem mapEditor = GameEngine.m_mapEditorSystem;
		mapEditor.m_itemSelectionSystem.Update();

		Vector3 position;
		if(mapEditor.getTouchedMapPosition(out position))
		{
			mapEditor.placeSelectedItemAt(position);
		}
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_move_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_selectedObject = null;
		GameEngine.m_mapEditorSystem.m_GUI.displayButtonActive("Button_Move");
	}

	public static void state_move_exec(UnityEngine.Object buffer)
	{
		MapEditorSystem mapEditor = GameEngine.m_mapEditorSystem;
		mapEditor.m_itemSelectionSystem.Update();

		Vector3 position;
		if(!mapEditor.getTouchedMapPosition(out position))
		{
			return;
		}

		if(mapEditor.m_selectedObject == null)
		{
			mapEditor.m_selectedObject = mapEditor.findMapObjectAt(position);
			if(mapEditor.m_selectedObject != null)
			{
				GameEngine.m_audioSystem.playButtonClick();
			}
		}
		else
		{
			mapEditor.moveMapObject(mapEditor.m_selectedObject, position);
			mapEditor.m_selectedObject = null;
		}
	}

	public static void state_move_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_selectedObject = null;
		GameEngine.m_mapEditorSystem.m_GUI.resetButtonDisplayInactive();
	}

	// --------------------------------------------------------------------------

	public static void state_rotate_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_GUI.displayButtonActive("Button_Rotate");
	}

	public static void state_rotate_exec(UnityEngine.Object buffer)
	{
		GameObject obj = updateAndFindTouchedMapObject();
		if(obj != null)
		{
			GameEngine.m_mapEditorSystem.rotateMapObject(obj);
		}
	}

	public static void state_rotate_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_GUI.resetButtonDisplayInactive();
	}

	// --------------------------------------------------------------------------

	public static void state_delete_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_GUI.displayButtonActive("Button_Delete");
	}

	public static void state_delete_exec(UnityEngine.Object buffer)
	{
		GameObject obj = updateAndFindTouchedMapObject();
		if(obj != null)
		{
			GameEngine.m_mapEditorSystem.removeMapObject(obj);
		}
	}

	public static void state_delete_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.m_GUI.resetButtonDisplayInactive();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The rotate and delete tools' frame: the item list slides, and a tap on the map gives the
	/// piece under it (null for no tap or an empty cell).
	/// </summary>
	private static GameObject updateAndFindTouchedMapObject()
	{
		MapEditorSystem mapEditor = GameEngine.m_mapEditorSystem;
		mapEditor.m_itemSelectionSystem.Update();

		Vector3 position;
		return mapEditor.getTouchedMapPosition(out position) ? mapEditor.findMapObjectAt(position) : null;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A prompt is up: the editor's GUI and list are hidden, and the prompt's buttons bring them back.
	/// </summary>
	public static void state_prompt_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.hideGUI();
		GameEngine.m_mapEditorSystem.m_itemSelectionSystem.hideItemDisplayList();
	}

	public static void state_prompt_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_prompt_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_clear_all_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_mapEditorSystem.removeAllObjects();
		GameEngine.m_mapEditorSystem.m_stateMachine.changeState(GameEngine.m_mapEditorSystem.m_stateIdle, null);
	}

	public static void state_clear_all_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_clear_all_exit(UnityEngine.Object buffer)
	{
	}
}
