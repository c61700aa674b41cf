using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Design mode: the level's grid of cells (a type and a direction each; -1 is an empty cell, type
/// 0 is a real part), the live parts built from it, the grid tiles, the undo history and the
/// designer's states (idle: taps place and rotate parts; remove: taps remove parts; controller,
/// machine shop, custom creation, and prompt, where the grid waits under a prompt). Cell (x, y) is
/// centred at world (x, y). Also the item look-ups the other systems use.
/// </summary>
public class DesignerSystem
{
	public const int MAP_EMPTY = -1;
	public const float GRID_CELL_SIZE = 1.0f;
	public const float GRID_TILE_Z = 1.0f;

	// the ids the designer's edits give the tutorial (controller mode's part pick is 5100)
	public const int TUTORIAL_EVENT_PLACE_COMPONENT = 5101;
	public const int TUTORIAL_EVENT_ROTATE_COMPONENT = 5102;
	public const int TUTORIAL_EVENT_REMOVE_COMPONENT = 5103;

	public int m_mapWidth;
	public int m_mapHeight;
	public int[,] m_mapData;
	public int[,] m_mapDirections;

	public int m_selectedGridX;
	public int m_selectedGridY;

	public List<PhysicsObject> m_designedObjects;
	public GameObject m_designGrids;

	// the joints that hold neighbouring parts together
	public List<FixedJoint> m_partJoints;

	public UndoSystem m_undoSystem;

	public State m_stateIdle;
	public State m_stateRemove;
	public State m_stateController;
	public State m_stateMachineShop;
	public State m_stateCustomCreation;
	public State m_statePrompt;
	public StateMachine m_stateMachine;

	// --------------------------------------------------------------------------

	public DesignerSystem()
	{
		m_undoSystem = new UndoSystem();
	}

	// --------------------------------------------------------------------------

	public void Init()
	{
		m_mapWidth = 0;
		m_mapHeight = 0;
		m_mapData = new int[0, 0];
		m_mapDirections = new int[0, 0];

		m_designedObjects = new List<PhysicsObject>();
		m_partJoints = new List<FixedJoint>();

		m_stateIdle = new State(DesignerStateMachine.state_idle_entry, DesignerStateMachine.state_idle_exec, DesignerStateMachine.state_idle_exit);
		m_stateRemove = new State(DesignerStateMachine.state_remove_entry, DesignerStateMachine.state_remove_exec, DesignerStateMachine.state_remove_exit);
		m_stateController = new State(DesignerStateMachine.state_controller_entry, DesignerStateMachine.state_controller_exec, DesignerStateMachine.state_controller_exit);
		m_stateMachineShop = new State(DesignerStateMachine.state_machine_shop_entry, DesignerStateMachine.state_machine_shop_exec, DesignerStateMachine.state_machine_shop_exit);
		m_stateCustomCreation = new State(DesignerStateMachine.state_custom_creation_entry, DesignerStateMachine.state_custom_creation_exec, DesignerStateMachine.state_custom_creation_exit);
		m_statePrompt = new State(DesignerStateMachine.state_prompt_entry, DesignerStateMachine.state_prompt_exec, DesignerStateMachine.state_prompt_exit);

		// Both start at idle, so the restores from m_prevState never get null.
		m_stateMachine = new StateMachine();
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.m_prevState = m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		m_stateMachine.exec(null);
	}

	// ==========================================================================
	// The map

	/// <summary>
	/// Sizes the grid and builds its tiles. Cells that hold data keep it (a replay loads the design
	/// before the level's grid is made again).
	/// </summary>
	public void createMap(int width, int height)
	{
		int[,] mapData = new int[width, height];
		int[,] mapDirections = new int[width, height];
		for(int x = 0; x < width; x++)
		{
			for(int y = 0; y < height; y++)
			{
				mapData[x, y] = getMapDataAt(x, y);
				mapDirections[x, y] = getMapDirectionAt(x, y);
			}
		}

		m_mapData = mapData;
		m_mapDirections = mapDirections;
		m_mapWidth = width;
		m_mapHeight = height;

		destroyDesignGrids();
		m_designGrids = new GameObject("DesignGrids");
		GameObject tilePrefab = Resources.Load<GameObject>("DesignGrid");
		for(int x = 0; x < width; x++)
		{
			for(int y = 0; y < height; y++)
			{
				GameObject tile = GameObject.Instantiate(tilePrefab);
				tile.transform.position = new Vector3(x * GRID_CELL_SIZE, y * GRID_CELL_SIZE, GRID_TILE_Z);
				tile.transform.parent = m_designGrids.transform;
			}
		}
	}

	/// <summary>
	/// Empties every cell; the size and the parts stay (callers destroy the parts themselves).
	/// </summary>
	public void clearMap()
	{
		for(int x = 0; x < m_mapWidth; x++)
		{
			for(int y = 0; y < m_mapHeight; y++)
			{
				m_mapData[x, y] = MAP_EMPTY;
				m_mapDirections[x, y] = 0;
			}
		}
	}

	public bool checkInsideMap(int x, int y)
	{
		return x >= 0 && x < m_mapWidth && y >= 0 && y < m_mapHeight;
	}

	/// <summary>
	/// The type in the cell; a cell outside the grid reads as empty.
	/// </summary>
	public int getMapDataAt(int x, int y)
	{
		if(!checkInsideMap(x, y))
		{
			return MAP_EMPTY;
		}
		return m_mapData[x, y];
	}

	public int getMapDirectionAt(int x, int y)
	{
		if(!checkInsideMap(x, y))
		{
			return 0;
		}
		return m_mapDirections[x, y];
	}

	/// <summary>
	/// Writes the cell only, unrotated; updateMapDisplay builds the part.
	/// </summary>
	public void setMapDataAt(int x, int y, int type)
	{
		if(!checkInsideMap(x, y))
		{
			return;
		}
		m_mapData[x, y] = type;
		m_mapDirections[x, y] = 0;
	}

	// ==========================================================================
	// The parts

	/// <summary>
	/// The part standing on the cell, or null.
	/// </summary>
	public PhysicsObject findComponentAt(int x, int y)
	{
		for(int i = 0; i < m_designedObjects.Count; i++)
		{
			if(m_designedObjects[i].m_gridX == x && m_designedObjects[i].m_gridY == y)
			{
				return m_designedObjects[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Empties the cell and destroys its part with its button bindings. Records no undo step (undo
	/// itself calls this).
	/// </summary>
	public void removeComponentAt(int x, int y)
	{
		if(!checkInsideMap(x, y))
		{
			return;
		}
		m_mapData[x, y] = MAP_EMPTY;
		m_mapDirections[x, y] = 0;

		PhysicsObject component = findComponentAt(x, y);
		if(component != null)
		{
			GameEngine.m_controllerSystem.removeTriggerTarget(component);
			destroyComponent(component);
		}
	}

	/// <summary>
	/// Turns the part on the cell to the direction (quarter turns clockwise). An empty cell stays as
	/// it is. Records no undo step.
	/// </summary>
	public void setComponentDirectionAt(int x, int y, int direction)
	{
		if(getMapDataAt(x, y) == MAP_EMPTY)
		{
			return;
		}
		m_mapDirections[x, y] = direction;

		PhysicsObject component = findComponentAt(x, y);
		if(component == null)
		{
			return;
		}

		// PhysicsObject.Init turned "Visual" by -90 degrees a quarter turn; only the difference is
		// added here.
		Transform visual = component.transform.FindChild("Visual");
		if(visual != null)
		{
			visual.localRotation = Quaternion.Euler(0.0f, 0.0f, -90.0f * (direction - component.m_direction)) * visual.localRotation;
		}
		component.m_direction = direction;

		// The sides it joins on turn with it.
		disconnectComponent(component);
		connectComponent(component);
	}

	/// <summary>
	/// Makes the parts match the cells: parts on empty or changed cells go, filled cells without a
	/// part get one, so calling it again changes nothing. Then the button bindings are linked to the parts now on their cells.
	/// </summary>
	public void updateMapDisplay()
	{
		syncDesignedObjects();
		GameEngine.m_controllerSystem.reattachControllerToAllObjects();
	}

	private void syncDesignedObjects()
	{
		for(int i = m_designedObjects.Count - 1; i >= 0; i--)
		{
			PhysicsObject component = m_designedObjects[i];
			if(getMapDataAt(component.m_gridX, component.m_gridY) != component.m_primaryType ||
			   getMapDirectionAt(component.m_gridX, component.m_gridY) != component.m_direction)
			{
				destroyComponent(component);
			}
		}

		for(int x = 0; x < m_mapWidth; x++)
		{
			for(int y = 0; y < m_mapHeight; y++)
			{
				if(m_mapData[x, y] != MAP_EMPTY && findComponentAt(x, y) == null)
				{
					createComponentAt(x, y);
				}
			}
		}
	}

	private PhysicsObject createComponentAt(int x, int y)
	{
		Vector3 position = new Vector3(x * GRID_CELL_SIZE, y * GRID_CELL_SIZE, 0.0f);
		GameObject obj = GameEngine.createPhysicsObjectsAt(m_mapData[x, y], x, y, position, m_mapDirections[x, y], true, true);

		PhysicsObject component = obj.GetComponent<PhysicsObject>();
		m_designedObjects.Add(component);
		connectComponent(component);
		return component;
	}

	private void destroyComponent(PhysicsObject component)
	{
		disconnectComponent(component);
		m_designedObjects.Remove(component);
		GameObject.Destroy(component.gameObject);
	}

	/// <summary>
	/// Destroys every part but keeps the cells, the bindings and the undo history.
	/// </summary>
	public void DestroyAllDesignedObjects()
	{
		for(int i = 0; i < m_designedObjects.Count; i++)
		{
			GameObject.Destroy(m_designedObjects[i].gameObject);
		}
		m_designedObjects.Clear();
		m_partJoints.Clear();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Joins the part to each neighbour when both join on the sides that face each other. Bit s of
	/// a connection mask is side s (1 top, 2 right, 4 bottom, 8 left), turned with the direction.
	/// </summary>
	private void connectComponent(PhysicsObject component)
	{
		if(component.m_rigidBody == null)
		{
			return;
		}

		int[] sideX = { 0, 1, 0, -1 };
		int[] sideY = { 1, 0, -1, 0 };
		for(int side = 0; side < 4; side++)
		{
			PhysicsObject neighbour = findComponentAt(component.m_gridX + sideX[side], component.m_gridY + sideY[side]);
			if(neighbour == null || neighbour.m_rigidBody == null)
			{
				continue;
			}

			if(checkConnectedOnSide(component, side) && checkConnectedOnSide(neighbour, (side + 2) % 4))
			{
				FixedJoint joint = component.gameObject.AddComponent<FixedJoint>();
				joint.connectedBody = neighbour.m_rigidBody;
				m_partJoints.Add(joint);
			}
		}
	}

	private static bool checkConnectedOnSide(PhysicsObject component, int side)
	{
		int localSide = (side - component.m_direction % 4 + 4) % 4;
		return (component.m_primaryConnectionDirection & (1 << localSide)) != 0;
	}

	private void disconnectComponent(PhysicsObject component)
	{
		for(int i = m_partJoints.Count - 1; i >= 0; i--)
		{
			FixedJoint joint = m_partJoints[i];
			if(joint == null)
			{
				m_partJoints.RemoveAt(i);
			}
			else if(joint.gameObject == component.gameObject || joint.connectedBody == component.m_rigidBody)
			{
				GameObject.Destroy(joint);
				m_partJoints.RemoveAt(i);
			}
		}
	}

	// ==========================================================================
	// Stored machines

	/// <summary>
	/// Writes each stored part into its cell moved by the offsets (parts that land outside the grid
	/// are skipped) and builds the parts; the camera tracking cell moves with them. The button
	/// bindings are the callers' to add or link.
	/// </summary>
	public void loadMapFromSavedData(CustomCreationDataObject creationObject, int gridXOffset, int gridYOffset)
	{
		for(int i = 0; i < creationObject.m_dataObjects.Count; i++)
		{
			PhysicsDataObject dataObject = creationObject.m_dataObjects[i];
			int x = dataObject.m_gridX + gridXOffset;
			int y = dataObject.m_gridY + gridYOffset;
			if(!checkInsideMap(x, y))
			{
				continue;
			}
			m_mapData[x, y] = dataObject.m_primaryBodyType;
			m_mapDirections[x, y] = dataObject.m_direction;
		}

		syncDesignedObjects();

		GameEngine.m_cameraTrackingGridX = creationObject.m_trackingX + gridXOffset;
		GameEngine.m_cameraTrackingGridY = creationObject.m_trackingY + gridYOffset;
	}

	public List<PhysicsDataObject> convertDesignedObjectsToPhysicsDataObjects(List<PhysicsObject> designedObjects)
	{
		List<PhysicsDataObject> dataObjects = new List<PhysicsDataObject>();
		for(int i = 0; i < designedObjects.Count; i++)
		{
			PhysicsObject component = designedObjects[i];
			dataObjects.Add(new PhysicsDataObject(component.m_gridX, component.m_gridY, component.m_primaryType, component.m_direction));
		}
		return dataObjects;
	}

	// ==========================================================================
	// The grid tiles

	public void showDesignGrids()
	{
		if(m_designGrids != null)
		{
			m_designGrids.SetActive(true);
		}
	}

	public void hideDesignGrids()
	{
		if(m_designGrids != null)
		{
			m_designGrids.SetActive(false);
		}
	}

	public void destroyDesignGrids()
	{
		if(m_designGrids != null)
		{
			GameObject.Destroy(m_designGrids);
		}
		m_designGrids = null;
	}

	// ==========================================================================
	// Editing by touch

	/// <summary>
	/// True when a touch was released on a cell of the grid this frame (a touch on the parts list
	/// is the list's); the cell becomes the selected one.
	/// </summary>
	public bool getTouchedGridCell(out int x, out int y)
	{
		x = -1;
		y = -1;
		if(!(TouchInput.isTouchedAndReleased() || TouchInput.isHoldAndReleased()))
		{
			return false;
		}

		ItemSelectionSystem itemSelection = GameEngine.m_itemSelectionSystem;
		if(itemSelection.m_itemList.Count > 0)
		{
			Vector3 screenPosition = PixelPerfectCamera.cursorToWorldPosition(PixelPerfectCamera.defaultCameraSize, TouchInput.m_cursor, 0.0f);
			if(screenPosition.y >= itemSelection.m_cursorSensorMinY && screenPosition.y <= itemSelection.m_cursorSensorMaxY)
			{
				return false;
			}
		}

		Vector3 cameraPosition = GameEngine.m_CameraMain.transform.position;
		Vector3 worldPosition = PixelPerfectCamera.cursorToWorldPosition(GameEngine.m_CameraMain.orthographicSize, TouchInput.m_cursor, 0.0f);
		x = Mathf.FloorToInt((worldPosition.x + cameraPosition.x) / GRID_CELL_SIZE + 0.5f);
		y = Mathf.FloorToInt((worldPosition.y + cameraPosition.y) / GRID_CELL_SIZE + 0.5f);

		if(!checkInsideMap(x, y))
		{
			return false;
		}
		m_selectedGridX = x;
		m_selectedGridY = y;
		return true;
	}

	/// <summary>
	/// The tutorial sees every edit and may refuse it, unless it was skipped.
	/// </summary>
	private bool checkTutorialAccepts(int eventID, int x, int y, int type, int direction)
	{
		bool bValidInput = GameEngine.m_tutorialSystem.triggerInputEvent(eventID, x, y, type, direction, -1);
		return GameEngine.m_bSkipTutorial || bValidInput;
	}

	/// <summary>
	/// A tap in idle: an empty cell gets the part chosen in the parts list, a part turns by 90°.
	/// </summary>
	public void placeOrRotateComponentAt(int x, int y)
	{
		if(getMapDataAt(x, y) == MAP_EMPTY)
		{
			placeSelectedItemAt(x, y);
		}
		else
		{
			rotateComponentAt(x, y);
		}
	}

	public void placeSelectedItemAt(int x, int y)
	{
		ItemSelectionSystem itemSelection = GameEngine.m_itemSelectionSystem;
		if(!GameEngine.m_bAllowDesignPlaceNewObject || itemSelection.m_itemList.Count == 0 || getMapDataAt(x, y) != MAP_EMPTY)
		{
			return;
		}

		int type = itemSelection.m_itemList[itemSelection.m_currentSelection];
		if(!checkTutorialAccepts(TUTORIAL_EVENT_PLACE_COMPONENT, x, y, type, 0))
		{
			return;
		}

		setMapDataAt(x, y, type);
		createComponentAt(x, y);

		m_undoSystem.addComponentStep(UndoSystem.OPERATION_PLACE_COMPONENT, x, y, type, 0);
		GameEngine.m_audioSystem.playPlaceComponent();
		GameEngine.m_savingReminderSystem.markChanges();
	}

	public void rotateComponentAt(int x, int y)
	{
		int type = getMapDataAt(x, y);
		if(!GameEngine.m_bAllowDesignRotateObject || type == MAP_EMPTY)
		{
			return;
		}

		int direction = m_mapDirections[x, y];
		int newDirection = (direction + 1) % 4;
		if(!checkTutorialAccepts(TUTORIAL_EVENT_ROTATE_COMPONENT, x, y, type, newDirection))
		{
			return;
		}

		// Undo turns the part back to the direction it had.
		m_undoSystem.addComponentStep(UndoSystem.OPERATION_ROTATE_COMPONENT, x, y, type, direction);
		setComponentDirectionAt(x, y, newDirection);
		GameEngine.m_audioSystem.playRotateComponent();
		GameEngine.m_savingReminderSystem.markChanges();
	}

	/// <summary>
	/// A tap in remove mode: the part goes with its button bindings. Its bindings are recorded
	/// before the part in one batch, so undo brings the part back before it binds the buttons again.
	/// </summary>
	public void deleteComponentAt(int x, int y)
	{
		int type = getMapDataAt(x, y);
		if(!GameEngine.m_bAllowDesignPlaceNewObject || type == MAP_EMPTY)
		{
			return;
		}

		int direction = m_mapDirections[x, y];
		if(!checkTutorialAccepts(TUTORIAL_EVENT_REMOVE_COMPONENT, x, y, type, direction))
		{
			return;
		}

		List<ControllerSystem.ControllerPair> controllerPairs = GameEngine.m_controllerSystem.getAllControllerPairsAt(x, y);
		if(controllerPairs != null)
		{
			m_undoSystem.addBatchStep(UndoSystem.OPERATION_BATCH_BEGIN);
			for(int i = 0; i < controllerPairs.Count; i++)
			{
				m_undoSystem.addControllerStep(UndoSystem.OPERATION_REMOVE_CONTROLLER, controllerPairs[i]);
			}
		}
		m_undoSystem.addComponentStep(UndoSystem.OPERATION_REMOVE_COMPONENT, x, y, type, direction);
		if(controllerPairs != null)
		{
			m_undoSystem.addBatchStep(UndoSystem.OPERATION_BATCH_END);
		}

		removeComponentAt(x, y);
		GameEngine.m_audioSystem.playRemoveComponent();
		GameEngine.m_savingReminderSystem.markChanges();
	}

	// ==========================================================================
	// Joints for the grabbers

	/// <summary>
	/// A spring from owner to the body of target: anchor pivot0 on the owner, connected anchor
	/// pivot1 in the target's space; the bounciness is the damper.
	/// </summary>
	public SpringJoint addSpringJoint(GameObject owner, GameObject target, Vector3 pivot0, Vector3 pivot1, float spring, float bounciness, bool bEnableCollision, float breakForce)
	{
		SpringJoint joint = owner.AddComponent<SpringJoint>();
		joint.connectedBody = target.GetComponentInParent<Rigidbody>();
		joint.autoConfigureConnectedAnchor = false;
		joint.anchor = pivot0;
		joint.connectedAnchor = pivot1;
		joint.spring = spring;
		joint.damper = bounciness;
		joint.enableCollision = bEnableCollision;
		joint.breakForce = breakForce;
		return joint;
	}

	// ==========================================================================
	// Item look-ups

	/// <summary>
	/// The item's name in the current language. The language tables hold names for the machines
	/// (90000 on) only; other types have no name text and give an empty string.
	/// </summary>
	public string getObjectNameByType(int type)
	{
		if(type >= 90000)
		{
			return GameEngine.m_languageSystem.getMachineName(type);
		}
		return string.Empty;
	}

	/// <summary>
	/// The item's description in the current language: the tables hold one for the quest items
	/// (how they are unlocked); other types give an empty string.
	/// </summary>
	public string getObjectDescriptionByType(int type)
	{
		return GameEngine.m_languageSystem.getItemQuestDescription(type);
	}

	public string getOperationNameByType(int type, int operationID)
	{
		return GameEngine.m_languageSystem.getControllerOperationNameByType(type, operationID);
	}

	/// <summary>
	/// How many operations (controller buttons) the part has: 0 for a part that takes no buttons.
	/// </summary>
	public int getNumOfInputChannels(int type)
	{
		if(!GameEngine.m_controllerSystem.checkControllableByType(type))
		{
			return 0;
		}

		// one operation: thrust, the spring-back hinge, the plier, the self-releasing suction
		// cup, the hasty ropes and the shooter
		if(type == 5200 || type == 5401 || type == 5701 || type == 5801 ||
		   type == 7000 || type == 7001 || type == 7200)
		{
			return 1;
		}
		return 2;
	}

	/// <summary>
	/// The category of an item type (values of PHYSICS_OBJECT_TYPE).
	/// </summary>
	public int getPhysicsTypeByObjectType(int type)
	{
		if(type >= 90000)
		{
			return (int)PHYSICS_OBJECT_TYPE.MACHINE;
		}
		if(type >= 50000)
		{
			// the islands of the world map
			return (int)PHYSICS_OBJECT_TYPE.TERRAIN;
		}
		if(type >= 20000)
		{
			return (int)PHYSICS_OBJECT_TYPE.RESCUE_POINT;
		}
		if(type >= 10000)
		{
			return (int)PHYSICS_OBJECT_TYPE.TERRAIN;
		}
		if(type >= 9000)
		{
			return (int)PHYSICS_OBJECT_TYPE.PLATFORM;
		}
		if(type >= 8000)
		{
			return (int)PHYSICS_OBJECT_TYPE.HUMAN;
		}
		if(type >= 6000 && type < 6100)
		{
			// coin packs (6000 is also the chest, which pays coins)
			return (int)PHYSICS_OBJECT_TYPE.CONSUMABLE;
		}
		if(type >= 5200 && !(type >= 6100 && type < 6200))
		{
			return (int)PHYSICS_OBJECT_TYPE.PART;
		}
		return (int)PHYSICS_OBJECT_TYPE.BODY;
	}
}
