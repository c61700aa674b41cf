/*
 * Records editor actions as a stack of undo entries and reverses them newest-first through the
 * designer and controller systems. Every add method pushes an operation code onto
 * m_operationArrays and a matching UndoState onto m_operationStates, so the two lists stay
 * parallel by index. Destroy-all entries also push a snapshot onto m_operationCreationDataObjects,
 * a separate stack consumed in the same newest-first order. Each push shows the menu's undo
 * button, and undoStep hides it once the history is empty. A batch is bracketed by BATCH_BEGIN and
 * BATCH_END entries, and undoing the END unwinds everything back through the matching BEGIN in one
 * call.
 */
using UnityEngine;
using System.Collections.Generic;

public class UndoSystem {
	
	public const int OPERATION_PLACE_COMPONENT = 100;
	public const int OPERATION_ROTATE_COMPONENT = 101;
	public const int OPERATION_REMOVE_COMPONENT = 102;
	public const int OPERATION_ADD_CONTROLLER = 200;
	public const int OPERATION_REMOVE_CONTROLLER = 201;
	public const int OPERATION_BATCH_BEGIN = 300;
	public const int OPERATION_BATCH_END = 301;
	public const int OPERATION_DESTROY_ALL = 1000;
	
	public const int MAX_STEPS = 16;
	
	/// <summary>
	/// One recorded step. Component entries use the type, grid cell and direction, and controller
	/// entries use the grid cell, operation ID and button name. Batch and destroy-all entries carry
	/// fixed values that undoStep never reads.
	/// </summary>
	public struct UndoState
	{
		public int m_primaryType;
		public int m_gridX;
		public int m_gridY;
		public int m_direction;
		
		public int m_controllerOperation;
		public string m_controllerButtonName;
		
		public UndoState(int primaryType, int gridX, int gridY, int direction, 
						int controllerOperation, string controllerButtonName)
		{
			m_primaryType = primaryType;
			m_gridX = gridX;
			m_gridY = gridY;
			m_direction = direction;
			
			m_controllerOperation = controllerOperation;
			m_controllerButtonName = controllerButtonName;
		}
	}
	
	public List<int> m_operationArrays;
	public List<UndoSystem.UndoState> m_operationStates;
	public List<CustomCreationDataObject> m_operationCreationDataObjects;
	
	public UndoSystem()
	{
		m_operationArrays = new List<int>();
		m_operationStates = new List<UndoSystem.UndoState>();
		m_operationCreationDataObjects = new List<CustomCreationDataObject>();
	}
	
	/// <summary>
	/// Undoing a rotate or a remove re-applies the direction stored here, so for those operations
	/// the caller must pass the direction to restore, not the new one.
	/// </summary>
	public void addComponentStep(int undoOperation, int gridX, int gridY, 
								int primaryType, int direction)
	{
		m_operationArrays.Add(undoOperation);

		m_operationStates.Add(new UndoSystem.UndoState(primaryType, gridX, gridY, 
													   direction, 0, string.Empty));
		
		GameEngine.m_menuGUISystem.showUndoButton();
	}
	
	/// <summary>
	/// The pair's cell, operation ID and button name are copied into the state, so later changes to
	/// the pair's fields do not alter the recorded step. The primary type is -1 because controller
	/// undo only looks up the component at the cell.
	/// </summary>
	public void addControllerStep(int undoOperation, ControllerSystem.ControllerPair controllerPair)
	{
		m_operationArrays.Add(undoOperation);
		
		m_operationStates.Add(new UndoSystem.UndoState(-1,
													   controllerPair.m_gridX, 
													   controllerPair.m_gridY, 
													   0,
													   controllerPair.m_operationID,
													   controllerPair.m_btnName));
		
		GameEngine.m_menuGUISystem.showUndoButton();
	}
	
	public void addBatchStep(int undoOperation)
	{
		m_operationArrays.Add(undoOperation);
		
		m_operationStates.Add(new UndoSystem.UndoState(-1,0,0,
													  -999,0, string.Empty));
		
		GameEngine.m_menuGUISystem.showUndoButton();
	}

	/// <summary>
	/// Pushes a DESTROY_ALL entry plus a snapshot of the creation for undoReconstructCreationObject
	/// to rebuild. The snapshot gets its own data-object and controller-pair lists, so later adds
	/// to or removals from the source lists do not change it; the list elements themselves are
	/// added as they are.
	/// </summary>
	public void addCreationDataUponDestroyAll(CustomCreationDataObject dataObject)
	{
		m_operationArrays.Add(OPERATION_DESTROY_ALL);
		
		m_operationStates.Add(new UndoSystem.UndoState(-1,0,0,-999,0, string.Empty));
		
		CustomCreationDataObject bluePrint = new CustomCreationDataObject();
		
		bluePrint.m_mapWidth = dataObject.m_mapWidth;
		bluePrint.m_mapHeight = dataObject.m_mapHeight;
		bluePrint.m_slotIndex = dataObject.m_slotIndex;
		bluePrint.m_trackingX = dataObject.m_trackingX;
		bluePrint.m_trackingY = dataObject.m_trackingY;
		
		bluePrint.m_dataObjects = new List<PhysicsDataObject>();
		for(int i=0;i<dataObject.m_dataObjects.Count;i++)
		{
			bluePrint.m_dataObjects.Add( dataObject.m_dataObjects[i] );
		}
		
		bluePrint.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
		for(int i=0;i<dataObject.m_controllerPairs.Count;i++)
		{
			bluePrint.m_controllerPairs.Add( dataObject.m_controllerPairs[i] );
		}
		
		m_operationCreationDataObjects.Add(bluePrint);
		
		GameEngine.m_menuGUISystem.showUndoButton();
	}
	
	public bool checkUndoStepsAvailable()
	{
		if(m_operationArrays.Count == 0)
		{
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Pops and reverses only the newest entry. Each branch removes the state, and the shared tail
	/// removes the operation code and hides the undo button when nothing is left.
	/// </summary>
	public void undoStep()
	{
		if(checkUndoStepsAvailable()==false)
		{
			return;
		}
		
		int lastIndex = m_operationArrays.Count-1;
		if(m_operationArrays[lastIndex]==OPERATION_PLACE_COMPONENT)
		{
			undoRemoveComponent( m_operationStates[lastIndex] );
			
			m_operationStates.RemoveAt(lastIndex);
		}
		else if(m_operationArrays[lastIndex]==OPERATION_REMOVE_COMPONENT)
		{
			undoAddComponent( m_operationStates[lastIndex] );

			m_operationStates.RemoveAt(lastIndex);
		}
		else if(m_operationArrays[lastIndex]==OPERATION_ROTATE_COMPONENT)
		{
			undoRotateComponent( m_operationStates[lastIndex] );
			
			m_operationStates.RemoveAt(lastIndex);
		}
		else if( m_operationArrays[lastIndex]==OPERATION_ADD_CONTROLLER)
		{
			undoRemoveController( m_operationStates[lastIndex] );
			
			m_operationStates.RemoveAt(lastIndex);
		}
		else if( m_operationArrays[lastIndex]==OPERATION_REMOVE_CONTROLLER)
		{
			undoAddController( m_operationStates[lastIndex] );
			
			m_operationStates.RemoveAt(lastIndex);
		}
		else if(m_operationArrays[lastIndex] == OPERATION_BATCH_BEGIN)
		{
			m_operationStates.RemoveAt(lastIndex);
		}
		else if(m_operationArrays[lastIndex] == OPERATION_BATCH_END)
		{
			// BATCH_END removes itself here, then calls undoStep repeatedly. A nested BATCH_END
			// found on the way unwinds its own batch recursively. The loop stops when the top is a
			// BATCH_BEGIN, which the last call pops, or when the history is empty, in which case
			// that call returns at once. It returns instead of reaching the shared removal below,
			// because lastIndex no longer points at the right entry.
			m_operationStates.RemoveAt(lastIndex);
			m_operationArrays.RemoveAt(lastIndex);
			
			if(checkUndoStepsAvailable()==false)
			{
				GameEngine.m_menuGUISystem.hideUndoButton();
			}			
			
			// looping until we reach the BATCH_BEGIN, or the history runs out
			while(true)
			{
			lastIndex = m_operationArrays.Count-1;
			if(lastIndex < 0 || m_operationArrays[lastIndex] == OPERATION_BATCH_BEGIN)
			{
				undoStep();
				return;
			}
			undoStep();
			}
		}
		else if(m_operationArrays[lastIndex] == OPERATION_DESTROY_ALL)
		{
			undoReconstructCreationObject();
			
			m_operationStates.RemoveAt(lastIndex);
		}
		
		m_operationArrays.RemoveAt(lastIndex);
		
		if(checkUndoStepsAvailable()==false)
		{
			GameEngine.m_menuGUISystem.hideUndoButton();
		}
	}
	
	public void undoRemoveComponent( UndoSystem.UndoState state)
	{
		GameEngine.m_designerSystem.removeComponentAt(state.m_gridX, state.m_gridY);
	}
	
	public void undoAddComponent( UndoSystem.UndoState state)
	{
		GameEngine.m_designerSystem.setMapDataAt(state.m_gridX, state.m_gridY, state.m_primaryType);
		GameEngine.m_designerSystem.updateMapDisplay();
		GameEngine.m_designerSystem.setComponentDirectionAt(state.m_gridX, state.m_gridY, state.m_direction);
	}

	public void undoRotateComponent( UndoSystem.UndoState state)
	{
		GameEngine.m_designerSystem.setComponentDirectionAt(state.m_gridX, state.m_gridY, state.m_direction);
	}

	public void undoAddController(UndoSystem.UndoState state)
	{		
		PhysicsObject compObject = GameEngine.m_designerSystem.findComponentAt(state.m_gridX, 
																				state.m_gridY);
		
		if(compObject == null)
		{
			return;
		}
			
		if(state.m_controllerButtonName == string.Empty)
		{
			return;
		}

		GameEngine.m_controllerSystem.addTriggerTarget(state.m_controllerButtonName, 
														compObject, 
														state.m_controllerOperation);
		

		GameEngine.m_controllerSystem.updateComponentControllerDisplay(compObject, true);
	}
	
	public void undoRemoveController(UndoSystem.UndoState state)
	{
		PhysicsObject compObject = GameEngine.m_designerSystem.findComponentAt(state.m_gridX, 
																				state.m_gridY);
		
		if(compObject == null)
		{
			return;
		}

		GameEngine.m_controllerSystem.removeControllerIfOperationExists(compObject, 
																		state.m_controllerOperation);
		
		GameEngine.m_controllerSystem.updateComponentControllerDisplay(compObject, true);
	}
	
	public void undoReconstructCreationObject()
	{
		// Takes the newest snapshot, which belongs to the DESTROY_ALL entry being undone, because
		// snapshots are pushed and popped only alongside those entries.
		int lastIndex = m_operationCreationDataObjects.Count-1;
		
		CustomCreationDesignedSelectionSystem.buildCustomCreationFromBluePrint( 
											m_operationCreationDataObjects[lastIndex] );
		
		m_operationCreationDataObjects.RemoveAt(lastIndex);
	}
	
	/// <summary>
	/// Empties all three stacks together so they stay aligned; the undo button is left as it is.
	/// </summary>
	public void clearAll()
	{
		m_operationArrays.Clear();
		
		m_operationCreationDataObjects.Clear();
		m_operationStates.Clear();
	}
}
