/*
 * Yes/No handler for the PromptThrash prompt, acting on the game's current state. In the map
 * editor, Yes moves the editor's state machine to its next state and No returns it to its previous
 * one; both restore the editor GUI and item list. In design mode, Yes saves an undo entry, then
 * clears every designed object, the map and the controllers. No re-enters design mode with its
 * menu and item list.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptThrashButtonEvents : MonoBehaviour 
{
	// ==========================================================================

	public void OnClickYes()
	{
		if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor )
		{
			GameEngine.m_mapEditorSystem.m_stateMachine.changeState( GameEngine.m_mapEditorSystem.m_stateMachine.m_nextState );
			GameEngine.m_mapEditorSystem.showGUI();
			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.showItemDisplayList();

			// The item frame is shown only when the display list has at least one entry. With zero
			// items it is hidden.
			if(GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_displayList.Count > 0)
			{
				GameEngine.m_mapEditorSystem.m_GUI.showItemFrame();
			}
			else
			{
				GameEngine.m_mapEditorSystem.m_GUI.hideItemFrame();
			}
		}
		else if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode )
		{
			// The machine goes to the undo history, the grid is emptied, and design mode comes back
			// with its menu and item list.
			GameEngine.m_designerSystem.m_undoSystem.addCreationDataUponDestroyAll( CustomCreationDesignedSelectionSystem.createBluePrintFromDesignedObjects() );
			// The undo blueprint is built on the line above, while the designed objects still
			// exist.
			GameEngine.m_designerSystem.DestroyAllDesignedObjects();
			GameEngine.m_designerSystem.clearMap();
			GameEngine.m_controllerSystem.removeAllControllers();
			// Records the clear as a change with the saving reminder system.
			GameEngine.m_savingReminderSystem.markChanges();
			GameEngine.m_stateMachine.changeState( GameEngine.m_stateDesignMode );
		}

		Destroy( transform.root.gameObject );
        GameEngine.m_audioSystem.playDestroyAllDesignedComponents();
	}

	public void OnClickNo()
	{
		if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor )
		{
			GameEngine.m_mapEditorSystem.m_stateMachine.changeState( GameEngine.m_mapEditorSystem.m_stateMachine.m_prevState );
			GameEngine.m_mapEditorSystem.showGUI();
			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.showItemDisplayList();

			if(GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_displayList.Count > 0)
			{
				GameEngine.m_mapEditorSystem.m_GUI.showItemFrame();
			}
			else
			{
				GameEngine.m_mapEditorSystem.m_GUI.hideItemFrame();
			}
		}
		else if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode)
		{
			// No in design mode re-enters the current state, then rebuilds the designer menu and
			// item list. The item frame is shown only for a non-empty list.
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateDesignMode);
			GameEngine.m_menuGUISystem.showMenuForDesignerState();
			GameEngine.m_itemSelectionSystem.showItemDisplayList();

			if(GameEngine.m_itemSelectionSystem.m_displayList.Count > 0)
			{
				GameEngine.m_menuGUISystem.showItemDisplayFrame();
			}
			else
			{
				GameEngine.m_menuGUISystem.hideItemDisplayFrame();
			}

		}

        GameEngine.m_audioSystem.playButtonClose();
		Destroy( transform.root.gameObject );

	}
}
