/*
 * Holds the world and level selection layer: it loads shared sprites and materials, builds one
 * LevelSystem per world from hard-coded level data, and connects six states to a state machine.
 * Init must run first, because it creates every list, preloads the worlds and starts the machine
 * in idle. loadResources must run before loadWorld, since island renderers are given the static
 * materials. loadWorld spawns one island per level of the current world, with unlock rules for
 * worlds 1 and 2, and unloadWorld destroys them. The level calls pass through to the LevelSystem
 * chosen by m_currentWorld and m_currentLevel.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class WorldLevelSystem
{
    //resources
    public static Sprite m_sprite_level_completed;
    public static Sprite m_sprite_level_incomplete;
    public static Material m_material_island_indicator_incomplete;
    public static Material m_material_island_indicator_complete;
    public static Material m_material_island_incomplete;
    public static Material m_material_island_complete;
    public static Material m_material_island_map_editor_unlocked;
    public static Material m_material_island_map_editor_locked;

    /// <summary>
    /// m_currentWorld indexes m_worldLevels, and m_currentLevel indexes the per-level lists inside
    /// that world.
    /// </summary>
    public int m_currentWorld;
    public int m_currentLevel;
    /// <summary>
    /// Reset to 0 by Init and by runSimulation; nothing in this file advances it.
    /// </summary>
    public float m_currentLevelElapsedTimer;  

    //objects
    public List<GameObject> m_islandObjects;
    public List<GameObject> m_platformObjects;
    public List<GameObject> m_extraObjects;
    /// <summary>
    /// One random whole-number angle per island, from 0 to 359, because the integer Random.Range
    /// excludes its maximum.
    /// </summary>
    public List<int> m_floatingDegrees;
    public List<Vector3> m_islandPositions;
    /// <summary>
    /// m_worldLevels, m_unlockedWorlds and m_worldTicketPrices are parallel by world index;
    /// preloadWorlds appends one entry to each for each of the twelve worlds.
    /// </summary>
    public List<LevelSystem> m_worldLevels;
    public List<bool> m_unlockedWorlds;
    public List<int> m_worldTicketPrices;
    /// <summary>
    /// Indexed by island slot when world 1 is shown; Init fills it with three entries.
    /// </summary>
    public List<bool> m_mapEditorLevelsUnlocked;

    //level states
    public State m_stateIdle;
    public State m_stateRunSimulation;
    public State m_stateLoadLevel;
    public State m_stateUnloadLevel;
    public State m_stateReloadLevel;
    public State m_stateLevelSelection;
    public StateMachine m_stateMachine;

    /// <summary>
    /// Resources.Load returns null when a path is not found, which leaves that sprite or material
    /// null. Because the fields are static, one call serves every instance.
    /// </summary>
    public void loadResources()
    {
        m_sprite_level_completed = Resources.Load<Sprite>("EmoticonSmile");
        m_sprite_level_incomplete = Resources.Load<Sprite>("EmoticonNoSmile");
        m_material_island_indicator_incomplete = Resources.Load<Material>("Materials/IslandIndicatorIncomplete");
        m_material_island_indicator_complete = Resources.Load<Material>("Materials/IslandIndicatorComplete");
        m_material_island_incomplete = Resources.Load<Material>("Materials/IslandMissionIncomplete");
        m_material_island_complete = Resources.Load<Material>("Materials/WorldLevelTerrainTexture");
        m_material_island_map_editor_unlocked = Resources.Load<Material>("Materials/WorldLevelTerrainMapEditorMaterial");
        m_material_island_map_editor_locked = Resources.Load<Material>("Materials/WorldLevelTerrainMapEditorMaterialLocked");
    }

    /// <summary>
    /// Order matters: the lists must exist before preloadWorlds appends to them, and the state
    /// machine is set up last.
    /// </summary>
    public void Init()
    {
        m_currentWorld = 0;
        m_currentLevel = 0;
        m_currentLevelElapsedTimer = 0;

        m_worldLevels = new List<LevelSystem>();
        m_islandObjects = new List<GameObject>();
        m_islandPositions = new List<Vector3>();
        m_floatingDegrees = new List<int>();
        m_platformObjects = new List<GameObject>();
        m_unlockedWorlds = new List<bool>();
        m_worldTicketPrices = new List<int>();
        m_extraObjects = new List<GameObject>();
        m_mapEditorLevelsUnlocked = new List<bool>();
        // Produces [true, true, false], so in world 1 slots 0 and 1 start unlocked and slot 2
        // starts locked.
        for(int i = 0; i < 3; i++)
        {
            if(i < 2)
                m_mapEditorLevelsUnlocked.Add(true);
            else
                m_mapEditorLevelsUnlocked.Add(false);
        }

        preloadWorlds();

        // Selects world 2, level 0 at start; loadWorld limits which islands appear in world 2.
        setWorld(2);
        setLevel(0);

        m_stateIdle = new State();
        m_stateIdle.m_lpfnEntry = WorldLevelStateMachine.state_idle_entry;
        m_stateIdle.m_lpfnExec = WorldLevelStateMachine.state_idle_exec;
        m_stateIdle.m_lpfnExit = WorldLevelStateMachine.state_idle_exit;

        m_stateRunSimulation = new State();
        m_stateRunSimulation.m_lpfnEntry = WorldLevelStateMachine.state_run_simulation_entry;
        m_stateRunSimulation.m_lpfnExec = WorldLevelStateMachine.state_run_simulation_exec;
        m_stateRunSimulation.m_lpfnExit = WorldLevelStateMachine.state_run_simulation_exit;

        m_stateLoadLevel = new State();
        m_stateLoadLevel.m_lpfnEntry = WorldLevelStateMachine.state_load_level_entry;
        m_stateLoadLevel.m_lpfnExec = WorldLevelStateMachine.state_load_level_exec;
        m_stateLoadLevel.m_lpfnExit = WorldLevelStateMachine.state_load_level_exit;

        m_stateUnloadLevel = new State();
        m_stateUnloadLevel.m_lpfnEntry = WorldLevelStateMachine.state_unload_level_entry;
        m_stateUnloadLevel.m_lpfnExec = WorldLevelStateMachine.state_unload_level_exec;
        m_stateUnloadLevel.m_lpfnExit = WorldLevelStateMachine.state_unload_level_exit;

        m_stateReloadLevel = new State();
        m_stateReloadLevel.m_lpfnEntry = WorldLevelStateMachine.state_reload_level_entry;
        m_stateReloadLevel.m_lpfnExec = WorldLevelStateMachine.state_reload_level_exec;
        m_stateReloadLevel.m_lpfnExit = WorldLevelStateMachine.state_reload_level_exit;

        m_stateLevelSelection = new State();
        m_stateLevelSelection.m_lpfnEntry = WorldLevelStateMachine.state_level_selection_entry;
        m_stateLevelSelection.m_lpfnExec = WorldLevelStateMachine.state_level_selection_exec;
        m_stateLevelSelection.m_lpfnExit = WorldLevelStateMachine.state_level_selection_exit;

        // The machine starts directly in idle with no previous state, and entry is called only
        // after the current state has been set.
        m_stateMachine = new StateMachine();
        m_stateMachine.m_prevState = null;
        m_stateMachine.m_currentState = m_stateIdle;
        m_stateMachine.entry(null);
    }

    /// <summary>
    /// Returns a uniform scale chosen by type: 9103 gives (14,14,14), the nine other listed types
    /// give (8,8,8), and any other type keeps Vector3.one.
    /// </summary>
    public static Vector3 getPlatformObjectScale(int primaryType)
    {
        Vector3 scale = Vector3.one;

        if (primaryType == 9103)
            scale *= 14;
        else if (primaryType == 9102)
            scale *= 8;
        else if (primaryType == 9100)
            scale *= 8;
        else if (primaryType == 9101)
            scale *= 8;
        else if (primaryType == 9001)
            scale *= 8;
        else if (primaryType == 9000)
            scale *= 8;
        else if (primaryType == 9104)
            scale *= 8;
        else if (primaryType == 9500)
            scale *= 8;
        else if (primaryType == 9501)
            scale *= 8;
        else if (primaryType == 9502)
            scale *= 8;

        return scale;
    }

    /// <summary>
    /// Spawns one level island at position. levelIndex is the 1-based number shown on its label and
    /// is also used to look up that level's mission state. When no prefab exists for the type, it
    /// returns before adding anything, so the three parallel island lists stay the same length.
    /// </summary>
    public void createIslandAt(int primaryType, Vector3 position, int levelIndex) {

        GameObject objectPrefab = GameEngine.getObjectPrefabByType(primaryType);

        int secondaryType = 0;

        if (objectPrefab == null) {
            return;
        }

        if (objectPrefab != null)
        {

            GameObject newIsland = GameObject.Instantiate(objectPrefab);
            newIsland.transform.position = position;
            // The position is recorded in m_islandPositions in the same order as m_islandObjects.
            m_islandPositions.Add(position);

            int bodyTypeID = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(primaryType);
            Vector3 rot = Vector3.zero;
            
            // The physics type comes from the designer system for this object type; the rotation
            // is zero and the secondary type is 0.
            newIsland.GetComponent<PhysicsObject>().Init(primaryType, bodyTypeID, secondaryType, rot, 15, 0);

            // Moves the visual mesh to the local origin so it sits on the island's own position.
            newIsland.transform.FindChild("Visual").GetChild(0).transform.localPosition = Vector3.zero;
            newIsland.GetComponent<PhysicsObject>().setGridIndex(0, 0);
            UnityEngine.UI.Text levelText = newIsland.transform.FindChild("LevelIndicator").transform.FindChild("TextCanvas").GetComponentInChildren<UnityEngine.UI.Text>();
            levelText.text = levelIndex.ToString();

            MeshRenderer finOfLevelIndicator = newIsland.transform.FindChild("LevelIndicator").GetComponent<MeshRenderer>();
            MeshRenderer islandTerrainMeshRenderer = newIsland.transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>();

            // World 1 always gets the complete indicator and the unlocked map-editor terrain;
            // loadWorld then sets the locked material on locked slots.
            if (m_currentWorld == 1)
            {
                finOfLevelIndicator.material = WorldLevelSystem.m_material_island_indicator_complete;
                islandTerrainMeshRenderer.material = WorldLevelSystem.m_material_island_map_editor_unlocked;
            }
            else
            {
                // levelIndex is 1-based, so it is shifted down by one; levelIndex 3 reads mission
                // 2 of the current world.
                if (m_worldLevels[m_currentWorld].m_bMissionsCompleted[levelIndex - 1])
                {
                    finOfLevelIndicator.material = WorldLevelSystem.m_material_island_indicator_complete;
                    islandTerrainMeshRenderer.material = WorldLevelSystem.m_material_island_complete;
                }
                else
                {
                    finOfLevelIndicator.material = WorldLevelSystem.m_material_island_indicator_incomplete;
                    islandTerrainMeshRenderer.material = WorldLevelSystem.m_material_island_incomplete;
                }
            }

            m_islandObjects.Add(newIsland);
            m_floatingDegrees.Add(UnityEngine.Random.Range(0, 360));
        }
    }

    /// <summary>
    /// Spreads the current world's islands left to right across a range of 54 units. terrainCount
    /// is the number of levels, because each level adds one terrain list. With 3 levels, space = 54
    /// / 3.5 ≈ 15.43 and startP.x ≈ 12.43, so the islands sit at x ≈ 12.43, 27.86 and 43.29 before
    /// any random offset.
    /// </summary>
    public void loadWorld()
    {
        LevelSystem worldLevel = m_worldLevels[m_currentWorld];
        int terrainCount = worldLevel.m_terrainTypes.Count;
        float worldRange = 54;
        float space = worldRange / (terrainCount + 0.5f);
        Vector3 startP = new Vector3(-3 + space, 0, 5);
        Vector3 offset = new Vector3(space, 0, 0);
        for(int i = 0; i < terrainCount; i++)
        {
            Vector3 epos = startP + offset * i;
            float randOffsetX = 0;
            // The float Random.Range includes both ends: Y falls in [-2, -0.5] and Z in [-2, 12].
            // X stays 0, which keeps the islands in even left-to-right order.
            float randOffsetY = UnityEngine.Random.Range(-2f, -0.5f);
            float randOffsetZ = UnityEngine.Random.Range(-2f, 12f);
            epos += new Vector3(randOffsetX, randOffsetY, randOffsetZ);
            // Each slot uses its own island prefab type: 50000 plus the slot index.
            int islandPrimaryType = 50000 + i;
            
            // World 2 reveals islands as missions are completed. With mission 0 open, only island
            // 0 is made; with mission 0 done and mission 1 open, islands 0 and 1 are made; once
            // both are done, every island is made. Islands are always created from slot 0 upward,
            // so list indices still match slots.
            if (m_currentWorld == 2) {

                // level 0/1
                if (!m_worldLevels[m_currentWorld].m_bMissionsCompleted[0])
                {
                    if (i == 0)
                    {
                        createIslandAt(islandPrimaryType, epos, i + 1);
                    }
                }
                else if (!m_worldLevels[m_currentWorld].m_bMissionsCompleted[1])
                {
                    if (i <= 1)
                    {
                        createIslandAt(islandPrimaryType, epos, i + 1);
                    }
                }
                else { // all other levels
                    createIslandAt(islandPrimaryType, epos, i + 1);
                }
            }
            else {

                // normal - all other levels
                createIslandAt(islandPrimaryType, epos, i + 1);
            }

            // For world 1 the label and price set here replace the plain number that
            // createIslandAt wrote. This relies on island i existing in m_islandObjects.
            if (m_currentWorld == 1)
            {

                UnityEngine.UI.Text levelText = m_islandObjects[i].transform.root.FindChild("LevelIndicator").FindChild("TextCanvas").FindChild("Text").GetComponent<UnityEngine.UI.Text>();
                UnityEngine.UI.Text priceText = m_islandObjects[i].transform.root.FindChild("LevelIndicator").FindChild("TextCanvas").FindChild("MoneyText").GetComponent<UnityEngine.UI.Text>();
                // A locked slot shows the unlock text and the store price for the item type of
                // slot i, and its price text is shown. An unlocked slot shows its 1-based number
                // and hides the price.
                if (!m_mapEditorLevelsUnlocked[i])
                {
                    levelText.text = GameEngine.m_languageSystem.getUnlockText();
                    priceText.enabled = true;
                    int islandType = getWorldIslandType(i);
                    string priceString = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(islandType);
                    priceText.text = GameEngine.m_languageSystem.getHighlightedText((priceString));
                    GameEngine.m_languageSystem.setLanguageFont(levelText);
                }
                else
                {
                    levelText.text = (i + 1).ToString();
                    GameEngine.m_languageSystem.setLanguageFont(100, levelText);
                    priceText.enabled = false;
                }
                MeshRenderer islandTerrainMeshRenderer = m_islandObjects[i].transform.root.FindChild("Visual").GetComponentInChildren<MeshRenderer>();
                // Replaces the unlocked terrain material set by createIslandAt when the slot is
                // locked.
                if (!m_mapEditorLevelsUnlocked[i])
                {
                    islandTerrainMeshRenderer.material = WorldLevelSystem.m_material_island_map_editor_locked;
                }
                else
                {
                    islandTerrainMeshRenderer.material = WorldLevelSystem.m_material_island_map_editor_unlocked;
                }
            }
        }
    }

    /// <summary>
    /// Destroys every spawned island and then empties the three parallel lists together, so the
    /// next loadWorld starts again at index 0. Unity's Object.Destroy removes the objects at the
    /// end of the frame, not at once.
    /// </summary>
    public void unloadWorld()
    {
        for (int i = 0; i < m_islandObjects.Count; i++) {
            UnityEngine.Object.Destroy(m_islandObjects[i].gameObject);
        }
        m_islandObjects.Clear();
        m_floatingDegrees.Clear();
        m_islandPositions.Clear();
    }

    /// <summary>
    /// No range check is done here; later calls index lists with this value.
    /// </summary>
    public void setLevel(int level)
    {
        m_currentLevel = level;
    }

    /// <summary>
    /// No range check is done here; m_worldLevels is indexed with this value in later calls.
    /// </summary>
    public void setWorld(int world)
    {
        m_currentWorld = world;
    }

    /// <summary>
    /// Existing design grids are destroyed first, so only one map is present. The size comes from
    /// the current world and level; world 0, level 2 gives a 7×7 map.
    /// </summary>
    public void loadLevelDesignGrids()
    {
        GameEngine.m_designerSystem.destroyDesignGrids();

        int mapWidth = m_worldLevels[m_currentWorld].m_mapWidths[m_currentLevel];
        int mapHeight = m_worldLevels[m_currentWorld].m_mapHeights[m_currentLevel];

        GameEngine.m_designerSystem.createMap(mapWidth, mapHeight);
    }

    /// <summary>
    /// Passes the current level index to the current world's LevelSystem.
    /// </summary>
    public void loadLevel()
    {
        m_worldLevels[m_currentWorld].loadLevel(m_currentLevel);
    }

    public void unloadLevel()
    {
        m_worldLevels[m_currentWorld].unloadLevel();
    }

    /// <summary>
    /// Removal happens in the current world's LevelSystem, not in this class's island lists.
    /// </summary>
    public void removeCurrentObject(PhysicsObject phyObject)
    {
        m_worldLevels[m_currentWorld].removeObject(phyObject);
    }

    /// <summary>
    /// The elapsed timer is reset after the current world starts its simulation.
    /// </summary>
    public void runSimulation()
    {
        m_worldLevels[m_currentWorld].runSimulation();
        m_currentLevelElapsedTimer = 0;
    }

    /// <summary>
    /// Builds worlds 0 to 11 in order; each one's position in m_worldLevels is the value stored in
    /// m_currentWorld. Each world is initialised, filled by its own preload function, and then
    /// appended with an unlocked flag and a price. Worlds 0–2 are unlocked and cost 0; 3–5 cost
    /// 100, 6–8 cost 200, 9 costs 500, 10 costs 1000 and 11 costs 1500.
    /// </summary>
    public void preloadWorlds()
    {
        // level 0
        LevelSystem levelSystem0 = new LevelSystem();
        levelSystem0.Init();
        _preloadWorldLevel0(levelSystem0);
        m_worldLevels.Add(levelSystem0);
        m_unlockedWorlds.Add(true);
        m_worldTicketPrices.Add(0);

        // level 1
        LevelSystem levelSystem1 = new LevelSystem();
        levelSystem1.Init();
        _preloadWorldLevel1(levelSystem1);
        m_worldLevels.Add(levelSystem1);
        m_unlockedWorlds.Add(true);
        m_worldTicketPrices.Add(0);

        // level 2
        LevelSystem levelSystem2 = new LevelSystem();
        levelSystem2.Init();
        _preloadWorldLevel2(levelSystem2);
        m_worldLevels.Add(levelSystem2);
        m_unlockedWorlds.Add(true);
        m_worldTicketPrices.Add(0);

        // level 3
        LevelSystem levelSystem3 = new LevelSystem();
        levelSystem3.Init();
        _preloadWorldLevel3(levelSystem3);
        m_worldLevels.Add(levelSystem3);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(100);
        
        // level 4
        LevelSystem levelSystem4 = new LevelSystem();
        levelSystem4.Init();
        _preloadWorldLevel4(levelSystem4);
        m_worldLevels.Add(levelSystem4);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(100);

        // level 5
        LevelSystem levelSystem5 = new LevelSystem();
        levelSystem5.Init();
        _preloadWorldLevel5(levelSystem5);
        m_worldLevels.Add(levelSystem5);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(100);

        // level 6
        LevelSystem levelSystem6 = new LevelSystem();
        levelSystem6.Init();
        _preloadWorldLevel6(levelSystem6);
        m_worldLevels.Add(levelSystem6);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(200);

        // level 7
        LevelSystem levelSystem7 = new LevelSystem();
        levelSystem7.Init();
        _preloadWorldLevel7(levelSystem7);
        m_worldLevels.Add(levelSystem7);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(200);

        // level 8
        LevelSystem levelSystem8 = new LevelSystem();
        levelSystem8.Init();
        _preloadWorldLevel8(levelSystem8);
        m_worldLevels.Add(levelSystem8);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(200);

        // level 9
        LevelSystem levelSystem9 = new LevelSystem();
        levelSystem9.Init();
        _preloadWorldLevel9(levelSystem9);
        m_worldLevels.Add(levelSystem9);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(500);

        // level 10
        LevelSystem levelSystem10 = new LevelSystem();
        levelSystem10.Init();
        _preloadWorldLevel10(levelSystem10);
        m_worldLevels.Add(levelSystem10);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(1000);

        // level 11
        LevelSystem levelSystem11 = new LevelSystem();
        levelSystem11.Init();
        _preloadWorldLevel11(levelSystem11);
        m_worldLevels.Add(levelSystem11);
        m_unlockedWorlds.Add(false);
        m_worldTicketPrices.Add(1500);

        // Initialize Mission Timers for all worlds
        for (int worldIndex = 0; worldIndex < m_worldLevels.Count; worldIndex++) {
            for(int missionIndex = 0; missionIndex < m_worldLevels[worldIndex].m_bMissionsCompleted.Count; missionIndex++) {
                // init timers for all worlds, all missions - init to -1 which means no timer has been set yet for this mission
                m_worldLevels[worldIndex].m_completedTimers.Add(-1);
            }
        }
    }

    /// <summary>
    /// Adds three levels to world 0. Each level appends exactly one entry to the map width, map
    /// height, terrain, bio, countdown, weather and mission-completed lists, which keeps every list
    /// aligned by level index. Levels 0 and 1 are 13×13 with almost the same layout, and level 2 is
    /// 7×7.
    /// </summary>
    public void _preloadWorldLevel0(LevelSystem levelSystem)
    {
        int mapWidth = 13;
        int mapHeight = 13;
        levelSystem.m_mapWidths.Add(mapWidth);
        levelSystem.m_mapHeights.Add(mapHeight);

        List<int> terrainTypes = new List<int>();
        List<Vector3> terrainPositions = new List<Vector3>();
        List<Quaternion> terrainRotations = new List<Quaternion>();
        
        terrainTypes.Add(10001);
        // Every terrain piece takes its Z from GameEngine.m_terrainPositionZ, so all pieces share
        // one depth; the quaternion (0,0,0,1) is the identity rotation.
        terrainPositions.Add(new Vector3(5.664596f, -11.14379f, GameEngine.m_terrainPositionZ));
        terrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes.Add(10002);
        terrainPositions.Add(new Vector3(-18.51766f, -11.28246f, GameEngine.m_terrainPositionZ));
        terrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes.Add(10042);
        terrainPositions.Add(new Vector3(-4.200888f, -1.158232f, GameEngine.m_terrainPositionZ));
        terrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes.Add(10003);
        terrainPositions.Add(new Vector3(30f, -11.08168f, GameEngine.m_terrainPositionZ));
        terrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes.Add(10042); 
        terrainPositions.Add(new Vector3(20.38068f, -0.9885093f, GameEngine.m_terrainPositionZ));
        terrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        // The three terrain lists are added as one entry each, which becomes this level's terrain
        // at level index 0.
        levelSystem.m_terrainTypes.Add(terrainTypes);
        levelSystem.m_terrainPositions.Add(terrainPositions);
        levelSystem.m_terrainRotations.Add(terrainRotations);

        List<int> bioPrimaryTypes = new List<int>();
        List<Vector3> bioPositions = new List<Vector3>();
        List<Quaternion> bioRotations = new List<Quaternion>();

        // Bio objects take their Z from GameEngine.m_bioPositionZ in the same way.
        bioPrimaryTypes.Add(8000);
        bioPositions.Add(new Vector3(31.68862f, 1.143183f, GameEngine.m_bioPositionZ));
        bioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
        levelSystem.m_bioPositions.Add(bioPositions);
        levelSystem.m_bioRotations.Add(bioRotations);
        // The countdown, weather and mission flag for level 0 are appended last, finishing this
        // level's entry in every parallel list.
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_weathers.Add(100);
        levelSystem.m_bMissionsCompleted.Add(false);


        // Level 1 repeats the level 0 layout; only the x of the 10003 terrain piece differs, at
        // 30.69124 instead of 30.
        int mapWidth1 = 13;
        int mapHeight1 = 13;
        levelSystem.m_mapWidths.Add(mapWidth1);
        levelSystem.m_mapHeights.Add(mapHeight1);

        List<int> terrainTypes1 = new List<int>();
        List<Vector3> terrainPositions1 = new List<Vector3>();
        List<Quaternion> terrainRotations1 = new List<Quaternion>();

        terrainTypes1.Add(10001);
        terrainPositions1.Add(new Vector3(5.664596f, -11.14379f, GameEngine.m_terrainPositionZ));
        terrainRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes1.Add(10002);
        terrainPositions1.Add(new Vector3(-18.51766f, -11.28246f, GameEngine.m_terrainPositionZ));
        terrainRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes1.Add(10042);
        terrainPositions1.Add(new Vector3(-4.200888f, -1.158232f, GameEngine.m_terrainPositionZ));
        terrainRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes1.Add(10003);
        terrainPositions1.Add(new Vector3(30.69124f, -11.08168f, GameEngine.m_terrainPositionZ));
        terrainRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes1.Add(10042);
        terrainPositions1.Add(new Vector3(20.38068f, -0.9885093f, GameEngine.m_terrainPositionZ));
        terrainRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        levelSystem.m_terrainTypes.Add(terrainTypes1);
        levelSystem.m_terrainPositions.Add(terrainPositions1);
        levelSystem.m_terrainRotations.Add(terrainRotations1);

        List<int> bioPrimaryTypes1 = new List<int>();
        List<Vector3> bioPositions1 = new List<Vector3>();
        List<Quaternion> bioRotations1 = new List<Quaternion>();

        bioPrimaryTypes1.Add(8000);
        bioPositions1.Add(new Vector3(31.68862f, 1.143183f, GameEngine.m_bioPositionZ));
        bioRotations1.Add(new Quaternion(0f, 0f, 0f, 1f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes1);
        levelSystem.m_bioPositions.Add(bioPositions1);
        levelSystem.m_bioRotations.Add(bioRotations1);
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_weathers.Add(100);
        levelSystem.m_bMissionsCompleted.Add(false);





        // Level 2 uses a smaller 7×7 map and a different terrain set.
        int mapWidth2 = 7;
        int mapHeight2 = 7;
        levelSystem.m_mapWidths.Add(mapWidth2);
        levelSystem.m_mapHeights.Add(mapHeight2);

        List<int> terrainTypes2 = new List<int>();
        List<Vector3> terrainPositions2 = new List<Vector3>();
        List<Quaternion> terrainRotations2 = new List<Quaternion>();

        terrainTypes2.Add(10000);
        terrainPositions2.Add(new Vector3(31.96222f, -13.02314f, GameEngine.m_terrainPositionZ));
        terrainRotations2.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes2.Add(10049);
        terrainPositions2.Add(new Vector3(21.53951f, -15.19605f, GameEngine.m_terrainPositionZ));
        terrainRotations2.Add(new Quaternion(0f, 0f, 0f, 1f));

        terrainTypes2.Add(10047);
        terrainPositions2.Add(new Vector3(19.97235f, -19.37631f, GameEngine.m_terrainPositionZ));
        // Rotations about Z only; w = 0.606 means about 105° (2·acos 0.606), and the negative z
        // gives the direction of the turn.
        terrainRotations2.Add(new Quaternion(0f, 0f, -0.7954505f, 0.6060185f));

        terrainTypes2.Add(10049);
        terrainPositions2.Add(new Vector3(15.60435f, -25.48337f, GameEngine.m_terrainPositionZ));
        // Here w ≈ 0.428, which gives a turn of about 129° about Z.
        terrainRotations2.Add(new Quaternion(0f, 0f, -0.9039565f, 0.4276245f));

        terrainTypes2.Add(10048);
        terrainPositions2.Add(new Vector3(11.99111f, -28.09399f, GameEngine.m_terrainPositionZ));
        terrainRotations2.Add(new Quaternion(0f, 0f, 0f, 1f));

        levelSystem.m_terrainTypes.Add(terrainTypes2);
        levelSystem.m_terrainPositions.Add(terrainPositions2);
        levelSystem.m_terrainRotations.Add(terrainRotations2);

        List<int> bioPrimaryTypes2 = new List<int>();
        List<Vector3> bioPositions2 = new List<Vector3>();
        List<Quaternion> bioRotations2 = new List<Quaternion>();

        // The bio object for this level sits on the opposite side, at negative x.
        bioPrimaryTypes2.Add(8000);
        bioPositions2.Add(new Vector3(-26.68188f, 4.874191f, GameEngine.m_bioPositionZ));
        bioRotations2.Add(new Quaternion(0f, 0f, 0f, 1f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes2);
        levelSystem.m_bioPositions.Add(bioPositions2);
        levelSystem.m_bioRotations.Add(bioRotations2);
        levelSystem.m_countDownSimulation.Add(false);
        // Level 2 has a different weather value (200) from levels 0 and 1, which use 100.
        levelSystem.m_weathers.Add(200);
        levelSystem.m_bMissionsCompleted.Add(false);
    }
}
