using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The map editor of the custom maps (the levels of world 1). Opening an island copies its level
/// into editor pieces; the player places the item chosen in the editor's item list with a tap
/// (locked items show their price instead), and moves, turns and deletes pieces with the tools.
/// Testing the map writes it into the level and into the save, then plays it. Also the unlocks of
/// map items won by completing campaign levels, and the conversion between a level's lists and
/// MapDataInfo.
/// </summary>
public class MapEditorSystem
{
	public const int RESCUE_POINT_TYPE = 20000;

	// the campaign worlds start after world 0 (the demos) and world 1 (the custom maps)
	public const int FIRST_CAMPAIGN_WORLD = 2;

	// a tap picks the piece whose position lies within this distance
	public const float PICK_RADIUS = 1.0f;

	// the rotate tool turns a piece by this many degrees, clockwise
	public const float ROTATION_STEP = 45.0f;

	public MapEditorGUISystem m_GUI;
	public MapEditorSelectionSystem m_itemSelectionSystem;

	public int m_mapWidth;
	public int m_mapHeight;

	// the pieces of the map being edited, and their types
	public List<GameObject> m_mapObjects;
	public List<int> m_mapObjectTypes;

	// the piece the move tool has picked up
	public GameObject m_selectedObject;

	// idle is the place tool: a tap places the item chosen in the list
	public State m_stateIdle;
	public State m_stateMove;
	public State m_stateRotate;
	public State m_stateDelete;
	public State m_statePrompt;
	public State m_stateClearAll;
	public StateMachine m_stateMachine;

	private int m_lastUpdateFrame;

	// --------------------------------------------------------------------------

	public MapEditorSystem()
	{
	}

	/// <summary>
	/// Builds the item list with every map item preloaded (the unlocked-item reward shares these
	/// previews, and the saved unlocks are read into its flags), the GUI and the states.
	/// </summary>
	public void Init()
	{
		m_GUI = new MapEditorGUISystem(GameEngine.m_CameraSecondary);
		m_GUI.loadResources();

		// a row along the bottom of the screen, as the design-mode parts list
		float itemWidth = 2.0f;
		float itemHeight = 1.75f;
		float cursorSensorMinY = -PixelPerfectCamera.nativeHalfResolution.y;
		float cursorSensorMaxY = cursorSensorMinY + itemHeight * 1.2f;
		Vector3 displayPosition = new Vector3(GameEngine.m_defaultItemDisplayPosition.x, cursorSensorMinY + itemHeight * 0.6f, GameEngine.m_defaultItemDisplayPosition.z);

		m_itemSelectionSystem = new MapEditorSelectionSystem();
		m_itemSelectionSystem.Init(7, 1, itemWidth, itemHeight,
								displayPosition, GameEngine.m_defaultItemDisplayOrientation,
								displayPosition + Vector3.back * 4.0f,
								1.0f, 1.5f, -2.0f,
								cursorSensorMinY, cursorSensorMaxY, 0.88f);
		m_itemSelectionSystem.loadResources();
		m_itemSelectionSystem.loadPreloadObjectTypes();
		m_itemSelectionSystem.preloadPrefabs(0, m_itemSelectionSystem.m_preload_primaryTypes.Count);

		m_mapWidth = 0;
		m_mapHeight = 0;
		m_mapObjects = new List<GameObject>();
		m_mapObjectTypes = new List<int>();
		m_selectedObject = null;
		m_lastUpdateFrame = -1;

		m_stateIdle = new State(MapEditorStateMachine.state_idle_entry, MapEditorStateMachine.state_idle_exec, MapEditorStateMachine.state_idle_exit);
		m_stateMove = new State(MapEditorStateMachine.state_move_entry, MapEditorStateMachine.state_move_exec, MapEditorStateMachine.state_move_exit);
		m_stateRotate = new State(MapEditorStateMachine.state_rotate_entry, MapEditorStateMachine.state_rotate_exec, MapEditorStateMachine.state_rotate_exit);
		m_stateDelete = new State(MapEditorStateMachine.state_delete_entry, MapEditorStateMachine.state_delete_exec, MapEditorStateMachine.state_delete_exit);
		m_statePrompt = new State(MapEditorStateMachine.state_prompt_entry, MapEditorStateMachine.state_prompt_exec, MapEditorStateMachine.state_prompt_exit);
		m_stateClearAll = new State(MapEditorStateMachine.state_clear_all_entry, MapEditorStateMachine.state_clear_all_exec, MapEditorStateMachine.state_clear_all_exit);

		m_stateMachine = new StateMachine();
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.m_prevState = m_stateIdle;
		m_stateMachine.m_nextState = m_stateClearAll;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Called every frame (once a frame, however many callers); works only in the editor.
	/// </summary>
	public void Update()
	{
		if(GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateMapEditor || m_lastUpdateFrame == Time.frameCount)
		{
			return;
		}
		m_lastUpdateFrame = Time.frameCount;

		m_stateMachine.exec(null);
	}

	// ==========================================================================
	// GUI

	/// <summary>
	/// The editor's canvas with the item list of every map item (locked ones show their price).
	/// </summary>
	public void showGUI()
	{
		if(m_GUI.m_prefabGUI == null)
		{
			m_GUI.setupGUIPosition();
		}
		m_GUI.showGUI();

		m_itemSelectionSystem.m_itemList.Clear();
		m_itemSelectionSystem.m_itemList.AddRange(m_itemSelectionSystem.m_preload_primaryTypes);
		m_itemSelectionSystem.createItemDisplayList();
		m_itemSelectionSystem.updateGUIDisplay();
	}

	public void hideGUI()
	{
		m_GUI.hideGUI();
	}

	/// <summary>
	/// The editor's placement grid: the level's design grid, where the machine will be built.
	/// </summary>
	public void createDesignGrids()
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;
		LevelSystem ls = wls.m_worldLevels[wls.m_currentWorld];

		GameEngine.m_designerSystem.createMap(ls.m_mapWidths[wls.m_currentLevel], ls.m_mapHeights[wls.m_currentLevel]);
		GameEngine.m_designerSystem.showDesignGrids();
	}

	// ==========================================================================
	// The pieces of the map

	/// <summary>
	/// The world position of a tap on the map this frame, snapped to the grid; a tap on the item
	/// list is the list's.
	/// </summary>
	public bool getTouchedMapPosition(out Vector3 position)
	{
		position = Vector3.zero;
		if(!TouchInput.isTouchedAndReleased())
		{
			return false;
		}

		if(m_itemSelectionSystem.m_itemList.Count > 0)
		{
			Vector3 screenPosition = PixelPerfectCamera.cursorToWorldPosition(PixelPerfectCamera.defaultCameraSize, TouchInput.m_cursor, 0.0f);
			if(screenPosition.y >= m_itemSelectionSystem.m_cursorSensorMinY && screenPosition.y <= m_itemSelectionSystem.m_cursorSensorMaxY)
			{
				return false;
			}
		}

		Vector3 cameraPosition = GameEngine.m_CameraMain.transform.position;
		Vector3 worldPosition = PixelPerfectCamera.cursorToWorldPosition(GameEngine.m_CameraMain.orthographicSize, TouchInput.m_cursor, 0.0f);
		position = new Vector3(Mathf.Round((worldPosition.x + cameraPosition.x) / DesignerSystem.GRID_CELL_SIZE) * DesignerSystem.GRID_CELL_SIZE,
								Mathf.Round((worldPosition.y + cameraPosition.y) / DesignerSystem.GRID_CELL_SIZE) * DesignerSystem.GRID_CELL_SIZE,
								0.0f);
		return true;
	}

	/// <summary>
	/// The piece nearest to the position within the pick radius, or null.
	/// </summary>
	public GameObject findMapObjectAt(Vector3 position)
	{
		GameObject found = null;
		float nearest = PICK_RADIUS;
		for(int i = 0; i < m_mapObjects.Count; i++)
		{
			Vector3 piecePosition = m_mapObjects[i].transform.position;
			float distance = new Vector2(piecePosition.x - position.x, piecePosition.y - position.y).magnitude;
			if(distance <= nearest)
			{
				nearest = distance;
				found = m_mapObjects[i];
			}
		}
		return found;
	}

	/// <summary>
	/// An editor piece: the item's object without its behaviour running, platforms at their level
	/// scale.
	/// </summary>
	public GameObject createMapObject(int itemType, Vector3 position, Quaternion rotation)
	{
		GameObject obj = GameEngine.createPhysicsObjectsAt(itemType, 0, 0, position, 0, false, true);
		obj.transform.position = position;
		obj.transform.rotation = rotation;
		if(GameEngine.m_designerSystem.getPhysicsTypeByObjectType(itemType) == (int)PHYSICS_OBJECT_TYPE.PLATFORM)
		{
			obj.transform.localScale = WorldLevelSystem.getPlatformObjectScale(itemType);
		}
		obj.GetComponent<PhysicsObject>().enabled = false;

		m_mapObjects.Add(obj);
		m_mapObjectTypes.Add(itemType);
		return obj;
	}

	/// <summary>
	/// Places the item chosen in the list, if it is unlocked, at the depth its kind has in the levels.
	/// </summary>
	public void placeSelectedItemAt(Vector3 position)
	{
		if(!GameEngine.m_bAllowDesignPlaceNewObject || m_itemSelectionSystem.m_itemList.Count == 0)
		{
			return;
		}

		int itemType = m_itemSelectionSystem.m_itemList[m_itemSelectionSystem.m_currentSelection];
		if(!m_itemSelectionSystem.checkItemUnlocked(itemType))
		{
			return;
		}

		int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(itemType);
		float positionZ = GameEngine.m_bioPositionZ;
		if(physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
		{
			positionZ = GameEngine.m_terrainPositionZ;
		}
		else if(physicsType == (int)PHYSICS_OBJECT_TYPE.RESCUE_POINT)
		{
			positionZ = GameEngine.m_rescuePositionZ;
		}

		createMapObject(itemType, new Vector3(position.x, position.y, positionZ), Quaternion.identity);
		GameEngine.m_audioSystem.playPlaceComponent();
	}

	public void rotateMapObject(GameObject obj)
	{
		obj.transform.rotation = Quaternion.Euler(0.0f, 0.0f, -ROTATION_STEP) * obj.transform.rotation;
		GameEngine.m_audioSystem.playRotateComponent();
	}

	public void moveMapObject(GameObject obj, Vector3 position)
	{
		obj.transform.position = new Vector3(position.x, position.y, obj.transform.position.z);
		GameEngine.m_audioSystem.playPlaceComponent();
	}

	public void removeMapObject(GameObject obj)
	{
		int index = m_mapObjects.IndexOf(obj);
		m_mapObjects.RemoveAt(index);
		m_mapObjectTypes.RemoveAt(index);
		GameObject.Destroy(obj);
		GameEngine.m_audioSystem.playRemoveComponent();
	}

	public void removeAllObjects()
	{
		for(int i = 0; i < m_mapObjects.Count; i++)
		{
			GameObject.Destroy(m_mapObjects[i]);
		}
		m_mapObjects.Clear();
		m_mapObjectTypes.Clear();
		m_selectedObject = null;
	}

	// ==========================================================================
	// Levels and map data

	/// <summary>
	/// One level's terrain, people, platforms and rescue points (type 20000) as one list, with the
	/// level's grid size.
	/// </summary>
	public MapDataInfo convertToMapDataFromWorldLevel(LevelSystem ls, int level)
	{
		MapDataInfo dataInfo = new MapDataInfo();
		dataInfo.m_mapWidth = ls.m_mapWidths[level];
		dataInfo.m_mapHeight = ls.m_mapHeights[level];

		dataInfo.m_primaryType.AddRange(ls.m_terrainTypes[level]);
		dataInfo.m_position.AddRange(ls.m_terrainPositions[level]);
		dataInfo.m_rotation.AddRange(ls.m_terrainRotations[level]);

		dataInfo.m_primaryType.AddRange(ls.m_bioPrimaryTypes[level]);
		dataInfo.m_position.AddRange(ls.m_bioPositions[level]);
		dataInfo.m_rotation.AddRange(ls.m_bioRotations[level]);

		// world 0 has no platform or rescue entries
		if(level < ls.m_platformTypes.Count)
		{
			dataInfo.m_primaryType.AddRange(ls.m_platformTypes[level]);
			dataInfo.m_position.AddRange(ls.m_platformPositions[level]);
			dataInfo.m_rotation.AddRange(ls.m_platformRotations[level]);
		}

		if(level < ls.m_rescuePositions.Count)
		{
			for(int i = 0; i < ls.m_rescuePositions[level].Count; i++)
			{
				dataInfo.m_primaryType.Add(RESCUE_POINT_TYPE);
			}
			dataInfo.m_position.AddRange(ls.m_rescuePositions[level]);
			dataInfo.m_rotation.AddRange(ls.m_rescueRotations[level]);
		}

		return dataInfo;
	}

	/// <summary>
	/// Writes a map into one level, sorting each piece into the level's list of its kind. A map
	/// with no size was never saved: the level keeps its built-in map.
	/// </summary>
	public void loadWorldLevelFromMapData(LevelSystem ls, int level, int mapWidth, int mapHeight, List<int> primaryTypes, List<Vector3> positions, List<Quaternion> rotations)
	{
		if(mapWidth <= 0 || mapHeight <= 0)
		{
			return;
		}

		List<int> terrainTypes = new List<int>();
		List<Vector3> terrainPositions = new List<Vector3>();
		List<Quaternion> terrainRotations = new List<Quaternion>();
		List<int> bioTypes = new List<int>();
		List<Vector3> bioPositions = new List<Vector3>();
		List<Quaternion> bioRotations = new List<Quaternion>();
		List<int> platformTypes = new List<int>();
		List<Vector3> platformPositions = new List<Vector3>();
		List<Quaternion> platformRotations = new List<Quaternion>();
		List<Vector3> rescuePositions = new List<Vector3>();
		List<Quaternion> rescueRotations = new List<Quaternion>();

		for(int i = 0; i < primaryTypes.Count; i++)
		{
			int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(primaryTypes[i]);
			if(physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
			{
				terrainTypes.Add(primaryTypes[i]);
				terrainPositions.Add(positions[i]);
				terrainRotations.Add(rotations[i]);
			}
			else if(physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
			{
				bioTypes.Add(primaryTypes[i]);
				bioPositions.Add(positions[i]);
				bioRotations.Add(rotations[i]);
			}
			else if(physicsType == (int)PHYSICS_OBJECT_TYPE.RESCUE_POINT)
			{
				rescuePositions.Add(positions[i]);
				rescueRotations.Add(rotations[i]);
			}
			else
			{
				platformTypes.Add(primaryTypes[i]);
				platformPositions.Add(positions[i]);
				platformRotations.Add(rotations[i]);
			}
		}

		ls.m_mapWidths[level] = mapWidth;
		ls.m_mapHeights[level] = mapHeight;
		ls.m_terrainTypes[level] = terrainTypes;
		ls.m_terrainPositions[level] = terrainPositions;
		ls.m_terrainRotations[level] = terrainRotations;
		ls.m_bioPrimaryTypes[level] = bioTypes;
		ls.m_bioPositions[level] = bioPositions;
		ls.m_bioRotations[level] = bioRotations;
		ls.m_platformTypes[level] = platformTypes;
		ls.m_platformPositions[level] = platformPositions;
		ls.m_platformRotations[level] = platformRotations;
		ls.m_rescuePositions[level] = rescuePositions;
		ls.m_rescueRotations[level] = rescueRotations;
	}

	/// <summary>
	/// Opens a level in the editor: its pieces become editor pieces, and its size the map's.
	/// </summary>
	public void loadMapDataFromWorldLevel(LevelSystem ls, int level)
	{
		removeAllObjects();

		MapDataInfo dataInfo = convertToMapDataFromWorldLevel(ls, level);
		m_mapWidth = dataInfo.m_mapWidth;
		m_mapHeight = dataInfo.m_mapHeight;

		for(int i = 0; i < dataInfo.m_primaryType.Count; i++)
		{
			createMapObject(dataInfo.m_primaryType[i], dataInfo.m_position[i], dataInfo.m_rotation[i]);
		}
	}

	/// <summary>
	/// The edited map as MapDataInfo.
	/// </summary>
	public MapDataInfo convertMapObjectsToMapData()
	{
		MapDataInfo dataInfo = new MapDataInfo();
		dataInfo.m_mapWidth = m_mapWidth;
		dataInfo.m_mapHeight = m_mapHeight;

		for(int i = 0; i < m_mapObjects.Count; i++)
		{
			dataInfo.m_primaryType.Add(m_mapObjectTypes[i]);
			dataInfo.m_position.Add(m_mapObjects[i].transform.position);
			dataInfo.m_rotation.Add(m_mapObjects[i].transform.rotation);
		}
		return dataInfo;
	}

	/// <summary>
	/// Test: the map goes into its level and into the save, the editor closes, and the level is
	/// played (its instruction, then design mode on it).
	/// </summary>
	public void saveAndTestMap()
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;
		int world = wls.m_currentWorld;
		int level = wls.m_currentLevel;

		MapDataInfo dataInfo = convertMapObjectsToMapData();
		loadWorldLevelFromMapData(wls.m_worldLevels[world], level, dataInfo.m_mapWidth, dataInfo.m_mapHeight, dataInfo.m_primaryType, dataInfo.m_position, dataInfo.m_rotation);
		VELBELIX_FileIOSystem.saveLocalData_CustomMapLevelData(dataInfo, world, level);

		m_stateMachine.changeState(m_stateIdle, null);
		removeAllObjects();
		m_itemSelectionSystem.destroyItemDisplayList();
		m_GUI.destroyGUI();

		wls.m_stateMachine.changeState(wls.m_stateLoadLevel, null);
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelInstruction, null);
	}

	/// <summary>
	/// From design mode of a custom map back to the editor, which opens the loaded level again.
	/// </summary>
	public void returnToEditor()
	{
		GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
		GameEngine.m_worldLevelSystem.destroyAllChests();
		GameEngine.m_worldLevelSystem.destroyAllExtraObjects();

		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreMapEditor, null);
	}

	// ==========================================================================
	// Unlocks of map items

	/// <summary>
	/// Unlocks the terrain, people and platforms of a level (platforms are not won in world 2's
	/// first three levels, as claimUnlockedItems lists them); true when one was still locked.
	/// </summary>
	private bool unlockLevelItems(int world, int level)
	{
		LevelSystem ls = GameEngine.m_worldLevelSystem.m_worldLevels[world];

		List<int> itemTypes = new List<int>();
		itemTypes.AddRange(ls.m_terrainTypes[level]);
		itemTypes.AddRange(ls.m_bioPrimaryTypes[level]);
		if(!(world == 2 && level <= 2) && level < ls.m_platformTypes.Count)
		{
			itemTypes.AddRange(ls.m_platformTypes[level]);
		}

		bool bUnlocked = false;
		for(int i = 0; i < itemTypes.Count; i++)
		{
			if(m_itemSelectionSystem.m_preload_primaryTypes.Contains(itemTypes[i]) && !m_itemSelectionSystem.checkItemUnlocked(itemTypes[i]))
			{
				m_itemSelectionSystem.unlockItem(itemTypes[i], false);
				bUnlocked = true;
			}
		}
		return bUnlocked;
	}

	/// <summary>
	/// A completed level gives its items to the editor. (Not MapEditorSelectionSystem.unlockItem,
	/// which unlocks one item type.)
	/// </summary>
	public void unlockItem(int world, int level)
	{
		if(unlockLevelItems(world, level))
		{
			VELBELIX_FileIOSystem.saveLocalData_MapItems();
		}
	}

	/// <summary>
	/// On every editor entry: the items of every completed campaign level are unlocked, and the
	/// previews show their locks.
	/// </summary>
	public void autoUnlockItems()
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;

		bool bUnlocked = false;
		for(int world = FIRST_CAMPAIGN_WORLD; world < wls.m_worldLevels.Count; world++)
		{
			List<bool> missionsCompleted = wls.m_worldLevels[world].m_bMissionsCompleted;
			for(int level = 0; level < missionsCompleted.Count; level++)
			{
				if(missionsCompleted[level] && unlockLevelItems(world, level))
				{
					bUnlocked = true;
				}
			}
		}

		if(bUnlocked)
		{
			VELBELIX_FileIOSystem.saveLocalData_MapItems();
		}
		m_itemSelectionSystem.updateAllUnlockedItems();
	}
}
