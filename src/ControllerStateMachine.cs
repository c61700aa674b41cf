/*
 * Holds the static entry, exec and exit handlers for the controller system's state machine; none
 * of them read the buffer argument. Run-simulation shows the controller panel, and pre-selectParts
 * hands straight over to selectParts. selectParts turns a released tap into a grid cell and, if
 * that cell holds a controllable part and the tutorial accepts the input or is skipped, moves to
 * selectOperation with the part's channel count. selectOperation and selectInput set up input
 * panels for the selected cell, while deleteInput records an undo step, removes the binding and
 * returns to selectOperation within its own entry. The handlers share state through static fields
 * on GameEngine's systems, chiefly the selected grid cell and the controller transition timer.
 */
using System;
using UnityEngine;


public class ControllerStateMachine
{
    public static void state_idle_entry(UnityEngine.Object buffer)
    {
    }
    
    public static void state_idle_exec(UnityEngine.Object buffer)
    {
    }
    public static void state_idle_exit(UnityEngine.Object buffer)
    {
    }
    
    public static void state_run_simulation_entry(UnityEngine.Object buffer)
    {
        GameEngine.m_controllerGUISystem.showControllerPanelGUI();
        GameEngine.m_controllerGUISystem.hideControllerInputPanelGUI();
        GameEngine.m_controllerGUISystem.showControllerViewButton();
        GameEngine.m_controllerGUISystem.showControllerTrackButton();
        GameEngine.m_controllerGUISystem.updateControllerModeDisplay();
        
    }
    public static void state_run_simulation_exec(UnityEngine.Object buffer) { }
    public static void state_run_simulation_exit(UnityEngine.Object buffer)
    {
		GameEngine.m_controllerGUISystem.hideGUI();
    }

    
    public static void state_pre_selectParts_entry(UnityEngine.Object buffer)
    {
    }
    public static void state_pre_selectParts_exec(UnityEngine.Object buffer) 
    {
        // re-entrant gaurd
        GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateSelectParts, null);
    }
    public static void state_pre_selectParts_exit(UnityEngine.Object buffer) { }
    
    
    public static void state_selectParts_entry(UnityEngine.Object buffer)
    {
        // give a slight delay from controller mode
        GameEngine.m_controllerSystem.m_transitionDuration = 90;
        // The timer counts exec calls; with duration 90 the prompt check passes only once the
        // timer reaches 91, on the 92nd exec call without a reset.
        GameEngine.m_controllerSystem.m_transitionTimer = 0;
        
        // Tutorial prompt
        GameEngine.m_tutorialSystem.m_promptSelectionGuide.createGUIPrefab();
        // The prompt is built now but stays hidden until the delay in exec has passed.
        GameEngine.m_tutorialSystem.m_promptSelectionGuide.hideGUI();
        GameEngine.m_tutorialSystem.m_animation_selection_timer = 0.0f;
        
        GameEngine.m_tutorialSystem.m_promptSelectionGuide.m_prefabGUI.transform.recursiveSetLayer(LayerMask.NameToLayer("Default"));
    }
    
    public static void state_selectParts_exec(UnityEngine.Object buffer) 
    {
        // shoot ray
        Ray ray = GameEngine.m_CameraMain.ScreenPointToRay(TouchInput.m_cursor);
        RaycastHit hit = new RaycastHit();
        
        // Only a released tap or a released hold selects; the ray and hit above are not read.
        if (TouchInput.isTouchedAndReleased() || TouchInput.isHoldAndReleased())
        {
            Vector3 cameraPos = GameEngine.m_CameraMain.transform.position;
            Vector2 pixelCoords = PixelPerfectCamera.cursorToWorldPosition(GameEngine.m_CameraMain.orthographicSize, TouchInput.m_cursor, 0.0f);
            // Half-cell shift plus camera offset, then flooring, e.g. world x 2.6 becomes cell 3
            // and a tap left of or below the grid gives a negative cell.
            pixelCoords += new Vector2(0.5f, 0.5f);
            pixelCoords += new Vector2(cameraPos.x, cameraPos.y);
            
            int x = Mathf.FloorToInt(pixelCoords.x / DesignerSystem.GRID_CELL_SIZE);
            int y = Mathf.FloorToInt(pixelCoords.y / DesignerSystem.GRID_CELL_SIZE);
            
            // The cell is stored even when it is not controllable; selectOperation and deleteInput
            // read it back on entry.
            GameEngine.m_designerSystem.m_selectedGridX = x;
            GameEngine.m_designerSystem.m_selectedGridY = y;
            
            int type = GameEngine.m_designerSystem.getMapDataAt(x, y);

			if (GameEngine.m_controllerSystem.checkControllableByType(type))
			{
                // Restarts the prompt delay so the guide does not appear right after a selection.
                GameEngine.m_controllerSystem.m_transitionTimer = 0;
				
				bool isValidInput = GameEngine.m_tutorialSystem.triggerInputEvent(
						TutorialSystem.EVENT_SELECT_PART, x, y, 0, 0, -1);
				
				// In tutorial mode a rejected selection is dropped: no click sound, no state
				// change, and the prompt block below still runs this frame.
				if (!GameEngine.m_bSkipTutorial && !isValidInput)
					return;

				GameEngine.m_audioSystem.playButtonClick();
                // The channel count comes from the part type and is saved before the state change
                // for the following states.
                GameEngine.m_controllerSystem.m_controllerSelectedNumOfChannels = GameEngine.m_designerSystem.getNumOfInputChannels(type);
            	GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateSelectOperation, null);
                
                if (GameEngine.m_bSkipTutorial)
    			{
    				// Each accepted selection in skip mode uses up one guide turn; e.g. 2 turns
    				// leave 1, then 0, at which point the count is clamped and the prompt hidden
    				// for good.
    				GameEngine.m_system_controller_guide_end_in_turns--;
				    if (GameEngine.m_system_controller_guide_end_in_turns <= 0)
				    {
				        GameEngine.m_system_controller_guide_end_in_turns = 0;
				        GameEngine.m_tutorialSystem.m_promptSelectionGuide.hideGUI();
				    }
    			}
    			
            	// Returning here also skips the timer increment for this frame.
            	return;
			}
		    
	    }

		// The selection prompt is managed only in skip-tutorial mode while guide turns remain.
		if (GameEngine.m_system_controller_guide_end_in_turns > 0 && GameEngine.m_bSkipTutorial)
		{
            // display selection prompt
            if (GameEngine.m_controllerSystem.m_transitionTimer > GameEngine.m_controllerSystem.m_transitionDuration)
            {
                GameEngine.m_tutorialSystem.m_promptSelectionGuide.showGUI();
                GameEngine.m_tutorialSystem.Update();
			}
            else
            {
                GameObject controllableObject = null;
                int objectType = -1;
                
                // Finds the first designed object whose primary type is controllable, to place the
                // prompt over it.
                for (int i = 0; i < GameEngine.m_designerSystem.m_designedObjects.Count; i++)
                {
                    objectType = GameEngine.m_designerSystem.m_designedObjects[i].m_primaryType;
                    
                    if (GameEngine.m_controllerSystem.checkControllableByType(objectType))
                    {
						controllableObject = GameEngine.m_designerSystem.m_designedObjects[i].gameObject;
                        break;
                    }
                }
  
                if (controllableObject == null)
                {
                    // With no controllable part the timer is reset every frame, so it stays below
                    // the duration and the prompt is never shown.
                    GameEngine.m_controllerSystem.m_transitionTimer = 0;
                }
                else
                {
                    int x = controllableObject.GetComponent<PhysicsObject>().m_gridX;
                    int y = controllableObject.GetComponent<PhysicsObject>().m_gridY;

                    // Cell index times cell size gives the world position, e.g. cell (3,2) becomes
                    // (3,2) times GRID_CELL_SIZE, with z replaced by the guide depth on the next
                    // line.
                    Vector3 prompt_position = new Vector3(x * DesignerSystem.GRID_CELL_SIZE, y * DesignerSystem.GRID_CELL_SIZE, 0.0f);
                    prompt_position = new Vector3(prompt_position.x, prompt_position.y, TutorialSystem.GUIDE_POSITION_Z );
                    GameEngine.m_tutorialSystem.m_prompt_selection_position = prompt_position;
                }
            }

            // Keeps counting after the prompt is shown, so the prompt stays up and the tutorial
            // keeps updating each frame.
            GameEngine.m_controllerSystem.m_transitionTimer++;
		}
    }
    public static void state_selectParts_exit(UnityEngine.Object buffer)
    {
        // Removes the prompt created on entry, so each visit to selectParts builds a fresh one.
        GameEngine.m_tutorialSystem.m_promptSelectionGuide.destroyGUI();
    }

    
    public static void state_selectOperation_entry(UnityEngine.Object buffer)
    {
        GameEngine.m_controllerGUISystem.showControllerInputPanelPrimaryGUI();
        GameEngine.m_controllerGUISystem.hideControllerInputPanelSubGUI();
        GameEngine.m_controllerGUISystem.hideControllerPanelGUI();
        
        int x = GameEngine.m_designerSystem.m_selectedGridX;
        int y = GameEngine.m_designerSystem.m_selectedGridY;
        
        // The panel display is filled from whatever component lies at the cell chosen in
        // selectParts or deleteInput.
        PhysicsObject component = GameEngine.m_designerSystem.findComponentAt(x, y);
        GameEngine.m_controllerSystem.updateControllerInputPanelDisplay(component);
        
        GameEngine.m_menuGUISystem.hideAllMenuGUI();
    }
    public static void state_selectOperation_exec(UnityEngine.Object buffer)
    {
    }
    public static void state_selectOperation_exit(UnityEngine.Object buffer) { }
    
    
    public static void state_selectInput_entry(UnityEngine.Object buffer)
    {
        GameEngine.m_controllerGUISystem.showControllerInputPanelPrimaryGUI();
        GameEngine.m_controllerGUISystem.showControllerInputPanelSubGUI();
        GameEngine.m_controllerGUISystem.showControllerPanelGUI();
        GameEngine.m_controllerGUISystem.hideControllerViewButton();
        GameEngine.m_controllerGUISystem.hideControllerTrackButton();
        
        // Operation 0 shows A active and B inactive, 1 shows the reverse; any other value leaves
        // both buttons as they were.
        if (GameEngine.m_controllerSystem.m_controllerSelectedOperationID == 0)
        {
            GameEngine.m_controllerGUISystem.displayOperationAButtonActive();
            GameEngine.m_controllerGUISystem.displayOperationBButtonInactive(false);
        }
        else if (GameEngine.m_controllerSystem.m_controllerSelectedOperationID == 1)
        {
            GameEngine.m_controllerGUISystem.displayOperationBButtonActive();
            GameEngine.m_controllerGUISystem.displayOperationAButtonInactive(false);
        }
    }
    public static void state_selectInput_exec(UnityEngine.Object buffer)
    {
    }
    public static void state_selectInput_exit(UnityEngine.Object buffer) 
    { 
    }


    public static void state_deleteInput_entry(UnityEngine.Object buffer)
    {
        int operationID = GameEngine.m_controllerSystem.m_controllerSelectedOperationID;
        
        int x = GameEngine.m_designerSystem.m_selectedGridX;
        int y = GameEngine.m_designerSystem.m_selectedGridY;
        PhysicsObject component = GameEngine.m_designerSystem.findComponentAt(x, y);
        int type = UndoSystem.OPERATION_REMOVE_CONTROLLER;
        int index = GameEngine.m_controllerSystem.m_controllerPairs.Count - 1;
        
        ControllerSystem.ControllerPair pair = GameEngine.m_controllerSystem.getControllerPairAt(x, y, operationID);
        // The pair is looked up and stored for undo before removal, while it still exists; with
        // nothing bound there is nothing to undo.
        if (pair.m_btnName != string.Empty)
            GameEngine.m_designerSystem.m_undoSystem.addControllerStep(type, pair);
        
        // Removal happens only after the undo step holds a copy of the pair.
        GameEngine.m_controllerSystem.removeControllerIfOperationExists(component, operationID);
        // The state change is made from inside this entry, so the display refresh on the next line
        // runs after selectOperation's entry has updated the panels.
        GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateSelectOperation, null);
        
        GameEngine.m_controllerSystem.updateComponentControllerDisplay(component, true);
    }
    public static void state_deleteInput_exec(UnityEngine.Object buffer) { }
    public static void state_deleteInput_exit(UnityEngine.Object buffer) { }
}
