/*
 * Copies player progress from older PlayerPrefs and PlayerPrefsX keys into the FileIOSystem store,
 * then saves and loads each kind of progress through FileIOSystem. The two one-time conversion
 * routines check a pair of marker keys in PlayerPrefs. When they decide to convert, they call an
 * underscore-suffixed loader that fills the shared in-memory state from the old keys, then the
 * matching save method, which writes that same state under the new keys; the markers are written
 * last. All of these methods read and write static state held by GameEngine, AchievementSystem,
 * QuestSystem and CustomCreationDesignedSelectionSystem. A loader therefore needs those lists
 * already sized, and a save writes whatever is in memory when it runs. Keys are built by joining
 * fixed strings with indices, so each load must rebuild exactly the string its save wrote.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
 
/// <summary>
/// Every method is static and the constructor is empty, so callers use the class without creating
/// an instance.
/// </summary>
public class VELBELIX_FileIOSystem
{
	public VELBELIX_FileIOSystem()
	{
	}

	//
	//Prior convert
	//
	public static void convertSaveFileFormatPrior()
	{
		// The conversion below runs when PlayerPrefs lacks either of these two keys. Both keys are
		// written back through FileIOSystem once the copy is done.
		string m_boolFlagCodePrior = "_XIFOEYCUI2FHGZEMTUEIQCY_";
		string m_boolFlagCodePriorTmp = "_XIFOEYCUI2FHGZENTUE1QCY_";

		// HasKey only tests whether a key is present. The stored values are checked later, in the
		// else branch, through loadBooleanData.
		bool bFlagA = PlayerPrefs.HasKey(m_boolFlagCodePrior);
		bool bFlagB = PlayerPrefs.HasKey(m_boolFlagCodePriorTmp);

		// Each missing marker appends its own tag to the shared debug string, so a run with
		// neither key appends "_A_" and then "_B_".
		if (!bFlagA)
		{
			GameEngine.m_debug_msg += "_A_";
		}
		if (!bFlagB)
		{
			GameEngine.m_debug_msg += "_B_";
		}

		// Case table: A missing with B present sets the settings flag; A present with B missing
		// also sets it; both missing leaves it untouched; both present is decided from the stored
		// values in the else branch.
		if (!bFlagA && bFlagB)
		{
			GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
		}
		else
		if (bFlagA && !bFlagB)
		{
			//something Wrong
			GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
		}

		// Any missing marker reruns the full copy, so the two mismatched cases above convert again
		// as well as setting the flag.
		if (!bFlagA || !bFlagB)
		{
			//only run once after game updated

			loadLocalData_CoinsOnly_();        //load from regular PlayerPrefs
			saveLocalData_CoinsOnly();            //save in FileIO

			// The first marker is written after coins and again after items, but the second marker
			// is written only at the end. If the run stops partway, the next start finds A without
			// B, sets the settings flag and repeats the whole copy.
			FileIOSystem.saveBooleanData(m_boolFlagCodePrior, true);

			loadLocalData_Items_();            //load from regular PlayerPrefs
			saveLocalData_Items();               //save in FileIO

			FileIOSystem.saveBooleanData(m_boolFlagCodePrior, true);

			// Loads world unlocks, mission flags, all-completed flags and reward flags from the
			// old keys, then writes them per world and mission under the new keys.
			loadLocalData_LevelData_();        //load from regular PlayerPrefs
			saveLocalData_LevelData();            //save in FileIO

			//CustomMaps: single player, multi player
			loadLocalData_CustomMapLevelData_();  //load from regular PlayerPrefs
			//*******************Convert to New Format
			int ii = 1;
			// World index 1 holds the map editor levels, the same world the old custom map loader
			// fills. Slots j = 0, 1 and 2 are each turned into MapDataInfo and saved. The save
			// builds its keys from the level index alone, so ii does not change the key.
			int j = 0;
			LevelSystem level_ = GameEngine.m_worldLevelSystem.m_worldLevels[ii];
			// Each conversion reads from the same LevelSystem; only the slot index j picks which
			// map is taken out of it.
			MapDataInfo mapData_ = GameEngine.m_mapEditorSystem.convertToMapDataFromWorldLevel(level_, j);
			saveLocalData_CustomMapLevelData(mapData_, ii, j);

			j++;
			LevelSystem level_a = GameEngine.m_worldLevelSystem.m_worldLevels[ii];
			MapDataInfo mapData_a = GameEngine.m_mapEditorSystem.convertToMapDataFromWorldLevel(level_a, j);
			saveLocalData_CustomMapLevelData(mapData_a, ii, j);

			j++;
			LevelSystem level_b = GameEngine.m_worldLevelSystem.m_worldLevels[ii];
			MapDataInfo mapData_b = GameEngine.m_mapEditorSystem.convertToMapDataFromWorldLevel(level_b, j);
			saveLocalData_CustomMapLevelData(mapData_b, ii, j);


			//CustomCreation (saved in registers, not levels)
			//*******************Convert to New Format
			int iii = GameEngine.m_customCreationSystem.m_nCustomCreationSlots;
			// One blueprint per creation slot is read from the old "Creation_<i>" keys and written
			// under new keys. The old loader sets m_slotIndex to i, so the save writes under that
			// same slot.
			for (int i = 0; i < iii; i++)
			{
				// The old loader builds a fresh object each time, so each slot's data is passed
				// straight to the save without touching any shared list.
				CustomCreationDataObject obj_ = loadLocalData_CustomCreationBlueprints_(i);
				saveLocalData_CustomCreationBlueprints(obj_);
			}

			// Unlocked save-slot flags are copied last among the categories, after the blueprints
			// that fill those slots.
			loadLocalData_CustomCreationSaveSlots_();  //load from regular PlayerPrefs
			saveLocalData_CustomCreationSaveSlots();      //save in FileIO

			// The second marker appears only here, so both markers exist together only after every
			// category above has been copied.
			FileIOSystem.saveBooleanData(m_boolFlagCodePriorTmp, true);
			FileIOSystem.saveBooleanData(m_boolFlagCodePriorTmp, true);
			FileIOSystem.saveBooleanData(m_boolFlagCodePrior, true);
			FileIOSystem.saveBooleanData(m_boolFlagCodePriorTmp, true);
		}
		else
		{
			// Both markers are present here, so their stored boolean values decide the outcome:
			// any false one sets the settings flag and nothing is converted.
			bool bFlagARead = FileIOSystem.loadBooleanData(m_boolFlagCodePrior);
			if (!bFlagARead)
			{
				//something Wrong
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}
			bool bFlagBRead = FileIOSystem.loadBooleanData(m_boolFlagCodePriorTmp);
			if (!bFlagBRead)
			{
				//something Wrong
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}

			if (!bFlagARead || !bFlagBRead)
			{
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}
		}
	}

	//
	//Post convert
	//
	public static void convertSaveFileFormatPost()
	{
		// This second pair of markers guards a separate batch of categories, so the two routines
		// can run independently.
		string m_boolFlagCodePost = "_XIFOEYCUI2FHCZEMTUEIQCY_";
		string m_boolFlagCodePostTmp = "_XIFOEYCUI2FHCZENTUELQCY_";

		// As in the first routine, only presence in PlayerPrefs is tested here; the values are
		// read in the else branch.
		bool bFlagA = PlayerPrefs.HasKey(m_boolFlagCodePost);
		bool bFlagB = PlayerPrefs.HasKey(m_boolFlagCodePostTmp);

		// Appends "_D_" and "_E_" to the shared debug string for the missing markers, kept apart
		// from the first routine's "_A_" and "_B_".
		if (!bFlagA)
		{
			GameEngine.m_debug_msg += "_D_";
		}
		if (!bFlagB)
		{
			GameEngine.m_debug_msg += "_E_";
		}

		// The same case table as the first routine decides whether the settings flag is set when
		// exactly one marker exists.
		if (!bFlagA && bFlagB)
		{
			GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
		}
		else
		if (bFlagA && !bFlagB)
		{
			//something Wrong
			GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
		}

		// Unlike the first routine, this copy runs only when both markers are missing. When
		// exactly one is present, the flag above is set and nothing is copied again.
		if (!bFlagA && !bFlagB)
		{
			//
			//convertLocalData
			//
			loadLocalData_MapItems_();         //load from regular PlayerPrefs
			saveLocalData_MapItems();             //save in FileIO
			// The first marker is written after map items and again after islands. If a run stops
			// before the end, the next start sees A without B, so it only sets the settings flag
			// and does not repeat this copy.
			FileIOSystem.saveBooleanData(m_boolFlagCodePost, true);

			loadLocalData_MapIslands_();       //load from regular PlayerPrefs
			saveLocalData_MapIslands();           //save in FileIO
			FileIOSystem.saveBooleanData(m_boolFlagCodePost, true);

			// Each of the remaining categories again loads from the old keys and then saves the
			// freshly loaded in-memory values.
			loadLocalData_FlyingRecord_();     //load from regular PlayerPrefs
			saveLocalData_FlyingRecord();         //save in FileIO

			loadLocalData_PeopleRescued_();    //load from regular PlayerPrefs
			saveLocalData_PeopleRescued();        //save in FileIO

			loadLocalData_TimePlayed_();       //load from regular PlayerPrefs
			saveLocalData_TimePlayed();           //save in FileIO

			loadLocalData_VideoAdsViewed_();   //load from regular PlayerPrefs
			saveLocalData_VideoAdsViewed();       //save in FileIO

			loadLocalData_Achievements_();     //load from regular PlayerPrefs
			saveLocalData_Achievements();         //save in FileIO


			// The second marker is written only after achievements, the last category, so both
			// markers exist together only when every category has been copied.
			FileIOSystem.saveBooleanData(m_boolFlagCodePostTmp, true);
			FileIOSystem.saveBooleanData(m_boolFlagCodePostTmp, true);
			FileIOSystem.saveBooleanData(m_boolFlagCodePost, true);
		}
		else
		{
			// Both markers are present, so their stored values are checked and any false value
			// sets the settings flag.
			bool bFlagARead = FileIOSystem.loadBooleanData(m_boolFlagCodePost);
			if (!bFlagARead)
			{
				//something Wrong
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}
			bool bFlagBRead = FileIOSystem.loadBooleanData(m_boolFlagCodePostTmp);
			if (!bFlagBRead)
			{
				//something Wrong
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}

			if (!bFlagARead || !bFlagBRead)
			{
				GameEngine.m_system_settingInitiatedWithDefaultPropagandaAndDate = true;
			}
		}
	}


	//
	//Prior convert load
	//
	public static void loadLocalData_CoinsOnly_()
	{
		// The old store keeps these counters as long. The cast to int in C#'s default unchecked
		// context keeps only the low 32 bits, so values outside the int range wrap.
		GameEngine.m_playerSystem.m_money = (int)PlayerPrefsX.GetLong("Coins");
		GameEngine.m_playerSystem.m_money_earned = (int)PlayerPrefsX.GetLong("EarnedCoins");
	}
	/// <summary>
	/// Reads the old item-id array and adds each id not already owned. Because the array allocated
	/// from nItems is replaced by GetIntArray's result, the loop length follows the stored array
	/// rather than the stored count.
	/// </summary>
	public static void loadLocalData_Items_()
	{
		long itemSize = PlayerPrefsX.GetLong("nItems");
		int[] items = new int[itemSize];
		items = PlayerPrefsX.GetIntArray("Items");

		for (int i = 0; i < items.Length; i++)
		{
			// The ownership check lets this run more than once without adding an id a second time.
			if (!GameEngine.m_playerSystem.checkItemExists(items[i]))
			{
				// These six ids are not carried over from the old store, even if the array
				// contains them.
				if (items[i] == 7000 || items[i] == 7001 || items[i] == 7100 || items[i] == 5951 || items[i] == 5950 || items[i] == 5952)
					continue;
				GameEngine.m_playerSystem.addItem(items[i]);
			}
		}
	}
	/// <summary>
	/// Restores world unlocks, per-mission completion, all-completed and reward flags from the old
	/// keys into m_worldLevelSystem. The stored nWorlds count drives every loop, so the stored
	/// arrays and the in-memory lists must each hold at least that many entries.
	/// </summary>
	public static void loadLocalData_LevelData_()
	{
		long lengthOfWorlds = PlayerPrefsX.GetLong("nWorlds");
		bool[] worldsUnlockedTemp = new bool[lengthOfWorlds];
		worldsUnlockedTemp = PlayerPrefsX.GetBoolArray("UnlockedWorlds");

		//
		//Unlock Worlds
		//
		for (int i = 0; i < lengthOfWorlds; i++)
		{
			// Worlds above index 10 are forced locked. For example, with nWorlds = 13, indices 11
			// and 12 become false whatever was stored.
			if (i <= 10)
				GameEngine.m_worldLevelSystem.m_unlockedWorlds[i] = worldsUnlockedTemp[i];
			else
				GameEngine.m_worldLevelSystem.m_unlockedWorlds[i] = false;
		}

		//
		//Unlock Missions
		//
		int[] nLevelsPerWorldTemp = new int[lengthOfWorlds];
		// The stored per-world lengths are grown to nWorlds if short, but the next loop overwrites
		// every entry with the in-memory mission count. The walk through the flat mission array
		// therefore follows the current level layout.
		nLevelsPerWorldTemp = PlayerPrefsX.GetIntArray("nLevelsPerWorld");
		if (nLevelsPerWorldTemp.Length < lengthOfWorlds)
			Array.Resize(ref nLevelsPerWorldTemp, (int)lengthOfWorlds);

		long lengthOfAllMissions = PlayerPrefsX.GetLong("nAllMissions");
		bool[] missionsCompletedTemp = new bool[lengthOfAllMissions];
		missionsCompletedTemp = PlayerPrefsX.GetBoolArray("MissionsCompleted");

		//get from new
		for (int i = 0; i < lengthOfWorlds; i++)
		{
			int missionsLengthPerlevel = GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bMissionsCompleted.Count;
			nLevelsPerWorldTemp[i] = missionsLengthPerlevel;
		}

		// index flattens world and mission into one position in the stored array. With worlds of 3
		// and 2 missions, world 1 mission 0 reads entry 3 and world 1 mission 1 reads entry 4.
		int index = 0;
		for (int i = 0; i < lengthOfWorlds; i++)
		{
			for (int j = 0; j < nLevelsPerWorldTemp[i]; j++)
			{
				// An index past the end of the stored array reads as not completed, so a shorter
				// stored array only leaves later missions incomplete.
				bool bCompleted = index < missionsCompletedTemp.Length && missionsCompletedTemp[index];

				// Missions in worlds above index 10 are forced incomplete, which also keeps the
				// unlock below from reopening those worlds.
				if (i > 10)
					bCompleted = false;

				GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bMissionsCompleted[j] = bCompleted;

				//
				if (bCompleted)
					GameEngine.m_worldLevelSystem.m_unlockedWorlds[i] = true;

				index++;
			}
		}

		//
		//Unlock All Missions
		//
		bool[] LevelsAllMissionsCompletedTemp = new bool[lengthOfWorlds];
		LevelsAllMissionsCompletedTemp = PlayerPrefsX.GetBoolArray("AllWorldLevelsCompleted");

		// An empty stored array clears every all-completed flag. Otherwise the array is read up to
		// nWorlds, and worlds above index 10 are cleared.
		if (LevelsAllMissionsCompletedTemp.Length == 0)
		{
			//need to first initiate
			for (int i = 0; i < lengthOfWorlds; i++)
			{
				GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bAllWorldLevelsCompleted = false;
			}
		}
		else
		{
			for (int i = 0; i < lengthOfWorlds; i++)
			{
				if (i > 10)
					LevelsAllMissionsCompletedTemp[i] = false;

				GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bAllWorldLevelsCompleted = LevelsAllMissionsCompletedTemp[i];
			}
		}

		// Reward-claimed flags follow the same empty-or-copy rule, but without the cap at world
		// 10.
		bool[] LevelsRewardClaimedTemp = new bool[lengthOfWorlds];
		LevelsRewardClaimedTemp = PlayerPrefsX.GetBoolArray("LevelsRewardClaimed");

		if (LevelsRewardClaimedTemp.Length == 0)
		{
			//need to first initiate
			for (int i = 0; i < lengthOfWorlds; i++)
			{
				GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bRewardClaimed = false;
			}
		}
		else
		{
			for (int i = 0; i < lengthOfWorlds; i++)
			{
				GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bRewardClaimed = LevelsRewardClaimedTemp[i];
			}
		}
	}
	/// <summary>
	/// Rebuilds each map editor level of world 1 from the old "CustomMap_&lt;i&gt;" keys; for
	/// example, slot 2 reads "CustomMap_2_nObjects", "CustomMap_2_mapWidth" and so on. Width,
	/// height and the three per-object arrays are gathered into a MapDataInfo and handed to
	/// loadWorldLevelFromMapData for slot i.
	/// </summary>
	public static void loadLocalData_CustomMapLevelData_()
	{
		LevelSystem levelTemp = GameEngine.m_worldLevelSystem.m_worldLevels[1];

		//Loads Multiple Maps for Map Editor Levels
		int maxLevels = GameEngine.m_worldLevelSystem.m_worldLevels[1].m_bMissionsCompleted.Count;
		// The slot count comes from the number of missions in world 1, not from any stored value.
		for (int i = 0; i < maxLevels; i++)
		{
			//deal with MapDataInfo
			MapDataInfo dataInfo = new MapDataInfo();
			string PriFlagName = "CustomMap_" + i.ToString();
			int objectSize = 0;

			string registerNameX = PriFlagName + "_nObjects";
			// The stored object count bounds all three copy loops below, so each stored array must
			// hold at least that many entries.
			objectSize = (int)PlayerPrefsX.GetLong(registerNameX);

			string registerNameXPX = PriFlagName + "_mapWidth";
			dataInfo.m_mapWidth = (int)PlayerPrefsX.GetLong(registerNameXPX);

			string registerNameXPY = PriFlagName + "_mapHeight";
			dataInfo.m_mapHeight = (int)PlayerPrefsX.GetLong(registerNameXPY);


			string registerNameXP = PriFlagName + "_PrimaryTypes";
			int[] primaryTypeTemp = new int[objectSize];
			primaryTypeTemp = PlayerPrefsX.GetIntArray(registerNameXP);
			for (int j = 0; j < objectSize; j++)
			{
				dataInfo.m_primaryType.Add(primaryTypeTemp[j]);
			}

			string registerName2 = PriFlagName + "_Positions";
			Vector3[] PositionTemp = new Vector3[objectSize];
			PositionTemp = PlayerPrefsX.GetVector3Array(registerName2);
			for (int j = 0; j < objectSize; j++)
			{
				dataInfo.m_position.Add(PositionTemp[j]);
			}

			string registerName3 = PriFlagName + "_Rotations";
			Quaternion[] RotationTemp = new Quaternion[objectSize];
			RotationTemp = PlayerPrefsX.GetQuaternionArray(registerName3);
			for (int j = 0; j < objectSize; j++)
			{
				dataInfo.m_rotation.Add(RotationTemp[j]);
			}

			//
			//
			//
			GameEngine.m_mapEditorSystem.loadWorldLevelFromMapData(levelTemp, i, dataInfo.m_mapWidth, dataInfo.m_mapHeight, dataInfo.m_primaryType, dataInfo.m_position, dataInfo.m_rotation);
		}
	}

	//
	//Prior convert singles Save and Load
	//
	public static CustomCreationDataObject loadLocalData_CustomCreationBlueprints_(int slotIndex)
	{
		// Builds a blueprint for one slot from the old "Creation_<slot>" keys; for example, slot 0
		// reads "Creation_0_nObjects" and "Creation_0_Controller_nControllers". Both lists are
		// created here, so a slot with zero counts comes back with empty lists rather than null
		// ones.
		CustomCreationDataObject obj_ = new CustomCreationDataObject();
		obj_.m_dataObjects = new System.Collections.Generic.List<PhysicsDataObject>();
		obj_.m_controllerPairs = new System.Collections.Generic.List<ControllerSystem.ControllerPair>();

		//
		obj_.m_slotIndex = slotIndex;

		string targetFlagName = "Creation_" + slotIndex.ToString();
		string targetFlagName_Controller = targetFlagName + "_Controller";

		//
		//get data grid objects
		//

		long lengthA = 0;
		int[] arrayA, arrayB, arrayC, arrayD;

		string registerNameX = targetFlagName + "_nObjects";
		// The stored object count bounds the loop that joins the four parallel arrays, so each
		// array must hold at least that many entries.
		lengthA = PlayerPrefsX.GetLong(registerNameX);


		string registerName1 = targetFlagName + "_PrimaryType";
		arrayA = new int[lengthA];
		arrayA = PlayerPrefsX.GetIntArray(registerName1);

		string registerName2 = targetFlagName + "_Direction";
		arrayB = new int[lengthA];
		arrayB = PlayerPrefsX.GetIntArray(registerName2);

		string registerName3 = targetFlagName + "_GridX";
		arrayC = new int[lengthA];
		arrayC = PlayerPrefsX.GetIntArray(registerName3);

		string registerName4 = targetFlagName + "_GridY";
		arrayD = new int[lengthA];
		arrayD = PlayerPrefsX.GetIntArray(registerName4);

		//
		//
		//
		string registerName5 = targetFlagName + "_MapWidth";
		obj_.m_mapWidth = (int)PlayerPrefsX.GetLong(registerName5);

		string registerName6 = targetFlagName + "_MapHeight";
		obj_.m_mapHeight = (int)PlayerPrefsX.GetLong(registerName6);

		//
		//
		//
		string registerName7 = targetFlagName + "_TrackingX";
		obj_.m_trackingX = (int)PlayerPrefsX.GetLong(registerName7);

		string registerName8 = targetFlagName + "_TrackingY";
		obj_.m_trackingY = (int)PlayerPrefsX.GetLong(registerName8);
		//
		//

		for (int i = 0; i < lengthA; i++)
		{
			// The four parallel arrays hold type, direction, grid X and grid Y, but the
			// constructor takes grid X, grid Y, type, direction. The argument order is C, D, A, B.
			obj_.m_dataObjects.Add(new PhysicsDataObject(arrayC[i], arrayD[i], arrayA[i], arrayB[i]));
		}


		//
		//get control objects
		//

		long lengthB = 0;
		string[] arrayControllersA;
		int[] arrayControllersB, arrayControllersC, arrayControllersD;

		string registerNameXControl = targetFlagName_Controller + "_nControllers";
		// The controller count is cast to int before being stored in a long, so it is truncated
		// the same way as the other counters.
		lengthB = (int)PlayerPrefsX.GetLong(registerNameXControl);


		string registerNameControl1 = targetFlagName_Controller + "_ButtonNames";
		arrayControllersA = new string[lengthB];
		arrayControllersA = PlayerPrefsX.GetStringArray(registerNameControl1);

		string registerNameControl2 = targetFlagName_Controller + "_Operations";
		arrayControllersB = new int[lengthB];
		arrayControllersB = PlayerPrefsX.GetIntArray(registerNameControl2);

		string registerNameControl3 = targetFlagName_Controller + "_TargetGridX";
		arrayControllersC = new int[lengthB];
		arrayControllersC = PlayerPrefsX.GetIntArray(registerNameControl3);

		string registerNameControl4 = targetFlagName_Controller + "_TargetGridY";
		arrayControllersD = new int[lengthB];
		arrayControllersD = PlayerPrefsX.GetIntArray(registerNameControl4);


		for (int i = 0; i < lengthB; i++)
		{
			// Each controller pair takes a button name, null, an operation id and a target grid X
			// and Y, read at the same index from the four controller arrays.
			ControllerSystem.ControllerPair tmpPair = new ControllerSystem.ControllerPair(arrayControllersA[i], null, arrayControllersB[i], arrayControllersC[i], arrayControllersD[i]);
			obj_.m_controllerPairs.Add(tmpPair);
		}

		return obj_;
	}

	//
	//
	//
	public static void loadLocalData_MapItems_()
	{
		// The stored count drives the loop, so the in-memory unlock list must have at least that
		// many entries.
		int unlockedMapItemSize = (int)PlayerPrefsX.GetLong("nMapItems");
		bool[] unlockedMapItemsTemp = new bool[unlockedMapItemSize];
		unlockedMapItemsTemp = PlayerPrefsX.GetBoolArray("MapItems");

		for (int i = 0; i < unlockedMapItemSize; i++)
		{
			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_bUnlockedItems[i] = unlockedMapItemsTemp[i];
		}
	}
	//
	//
	//
	public static void loadLocalData_CustomCreationSaveSlots_()
	{
		// The stored slot count drives the loop, so the static m_bUnlockedSlots list must be at
		// least that long.
		int unlockedSlotsSize = (int)PlayerPrefsX.GetLong("nCustomCreationSaveSlots");
		bool[] unlockedSlotsTemp = new bool[unlockedSlotsSize];
		unlockedSlotsTemp = PlayerPrefsX.GetBoolArray("CustomCreationSaveSlots");

		for (int i = 0; i < unlockedSlotsSize; i++)
		{
			CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[i] = unlockedSlotsTemp[i];
		}
	}

	//
	//
	//
	public static void loadLocalData_MapIslands_()
	{
		// The stored island count drives the loop over m_mapEditorLevelsUnlocked, so that list
		// must be at least that long.
		int unlockedMapIslandSize = (int)PlayerPrefsX.GetLong("nMapIslands");
		bool[] unlockedMapIslandTemp = new bool[unlockedMapIslandSize];
		unlockedMapIslandTemp = PlayerPrefsX.GetBoolArray("MapIslands");

		for (int i = 0; i < unlockedMapIslandSize; i++)
		{
			GameEngine.m_worldLevelSystem.m_mapEditorLevelsUnlocked[i] = unlockedMapIslandTemp[i];
		}
	}

	//
	//
	//
	public static void loadLocalData_PeopleRescued_()
	{
		// The old rescued count is read as a long and cast to int. Its new-store save uses a
		// different key.
		GameEngine.m_playerSystem.m_rescued = (int)PlayerPrefsX.GetLong("STATUS_GPU_SHADOW_EFFECT");
	}

	//
	//
	//
	public static void loadLocalData_FlyingRecord_()
	{
		// The old flying record is likewise read as a long and narrowed to int.
		GameEngine.m_playerSystem.m_flyingRecord = (int)PlayerPrefsX.GetLong("ENVIRONMENT_WEATHER_SYSTEM_CHECK");
	}

	//
	//
	//
	public static void loadLocalData_TimePlayed_()
	{
		// The five time counters come from five separate old keys, each narrowed from long to int.
		GameEngine.m_playerSystem.m_timePlay = (int)PlayerPrefsX.GetLong("TIME_PLAYED");
		GameEngine.m_playerSystem.m_timeDesigner = (int)PlayerPrefsX.GetLong("TIME_DESIGNER");
		GameEngine.m_playerSystem.m_timeMapEditor = (int)PlayerPrefsX.GetLong("TIME_MAP_EDITOR");
		GameEngine.m_playerSystem.m_timePractical = (int)PlayerPrefsX.GetLong("TIME_SIMULATOR");
		GameEngine.m_playerSystem.m_timeShopping = (int)PlayerPrefsX.GetLong("TIME_SHOPPING");
	}

	//
	//
	//
	public static void loadLocalData_VideoAdsViewed_()
	{
		// The old video-ad count is read as a long and cast to int.
		GameEngine.m_playerSystem.m_videoAdsViewed = (int)PlayerPrefsX.GetLong("RAINING_FACTOR_SYSTEM");
	}

	//
	//
	//
	public static void loadLocalData_Achievements_()
	{
		// For each of the five achievement lists, one old key per index is read, such as
		// "achievement_fly_0". The count comes from the in-memory list, so stored entries beyond
		// its length are ignored.
		for (int i = 0; i < AchievementSystem.m_bUnlockedFlyHeight.Count; i++)
		{
			string registerName = "achievement_fly_" + i.ToString();
			AchievementSystem.m_bUnlockedFlyHeight[i] = PlayerPrefsX.GetBool(registerName);
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedRescued.Count; i++)
		{
			string registerName = "achievement_rescued_" + i.ToString();
			AchievementSystem.m_bUnlockedRescued[i] = PlayerPrefsX.GetBool(registerName);
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedEarned.Count; i++)
		{
			string registerName = "achievement_earned_" + i.ToString();
			AchievementSystem.m_bUnlockedEarned[i] = PlayerPrefsX.GetBool(registerName);
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedMissions.Count; i++)
		{
			string registerName = "achievement_missions_" + i.ToString();
			AchievementSystem.m_bUnlockedMissions[i] = PlayerPrefsX.GetBool(registerName);
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedVideoAds.Count; i++)
		{
			string registerName = "achievement_video_ads_" + i.ToString();
			AchievementSystem.m_bUnlockedVideoAds[i] = PlayerPrefsX.GetBool(registerName);
		}
	}


	//
	//New Save
	//
	public static void saveLocalData_CoinsOnly()
	{
		//
		//
		string bytelId1 = "_XIFOEYCUI2FHGZEMTUEIQCM_";
		// Coins are written twice: once under this key and once under the plain "Coins" key.
		// Earned coins get the same treatment below.
		int value1 = GameEngine.m_playerSystem.m_money;
		FileIOSystem.saveIntegerData(bytelId1, value1);

		string flagId1 = "Coins";
		int value1X = GameEngine.m_playerSystem.m_money;
		FileIOSystem.saveIntegerData(flagId1, value1X);
		//
		//

		//
		//
		string bytelId2 = "_XIFOEYCU12FHGZEMTUEIQCM_";
		int value2 = GameEngine.m_playerSystem.m_money_earned;
		FileIOSystem.saveIntegerData(bytelId2, value2);

		string flagId2 = "EarnedCoins";
		int value2X = GameEngine.m_playerSystem.m_money_earned;
		FileIOSystem.saveIntegerData(flagId2, value2X);
		//
		//
	}

	//
	//New Load
	//
	public static void loadLocalData_CoinsOnly()
	{
		string flagId2 = "Coins";
		int value2 = FileIOSystem.loadIntegerData(flagId2);
		GameEngine.m_playerSystem.m_money_earned = value2;

		string flagId1 = "EarnedCoins";
		int value1 = FileIOSystem.loadIntegerData(flagId1);
		GameEngine.m_playerSystem.m_money = value1;
		//
		//
		//

		//
		//Revised Load
		//
		string bytelId2X = "_XIFOEYCU12FHGZEMTUEIQCM_";
		// The values assigned last in this method come from the two keys that
		// saveLocalData_CoinsOnly writes first. Those reads are what m_money and m_money_earned
		// hold when the method returns.
		int value2X = FileIOSystem.loadIntegerData(bytelId2X);
		GameEngine.m_playerSystem.m_money_earned = value2X;

		string bytelId1X = "_XIFOEYCUI2FHGZEMTUEIQCM_";
		int value1X = FileIOSystem.loadIntegerData(bytelId1X);
		GameEngine.m_playerSystem.m_money = value1X;
	}

	//
	//Items
	//
	public static void loadLocalData_Items()
	{
		// The item count is read first. A count of zero or less returns without touching owned
		// items.
		int flagId = 0;
		string bytelId = "_XIDOEXCUL2FHGZENTVEIQCM";
		flagId = FileIOSystem.loadIntegerData(bytelId);
		if (flagId <= 0)
			return;

		int[] items = new int[flagId];
		for (int i = 0; i < flagId; i++)
		{
			// Item i is stored under the fixed prefix plus "AAAPCLZDH<i>QN8MCV_", so item 12 reads
			// "…AAAPCLZDH12QN8MCV_". The text after the index keeps the keys for indices 1 and 12
			// apart.
			string b = "AAAPCLZDH" + i.ToString() + "QN8MCV_";
			string bytelId3 = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;
			int tmpIntData = FileIOSystem.loadIntegerData(bytelId3);
			//copy content to new index
			if (!GameEngine.m_playerSystem.checkItemExists(tmpIntData))
				GameEngine.m_playerSystem.addItem(tmpIntData);
		}
	}
	/// <summary>
	/// Writes each owned item's type under two key families, then the item count. Only the first
	/// family, built from "AAAPCLZDH", is read back by loadLocalData_Items.
	/// </summary>
	public static void saveLocalData_Items()
	{
		int[] items = new int[GameEngine.m_playerSystem.m_owned_items.Count];
		for (int i = 0; i < GameEngine.m_playerSystem.m_owned_items.Count; i++)
		{
			//
			string a = "AAAPCLZDH" + i.ToString() + "QN8MCV_";
			string bytelId = "_XIDOEYCUI2FHGZEMTUEIQCM" + a;
			items[i] = GameEngine.m_playerSystem.m_owned_items[i].m_itemType;

			FileIOSystem.saveIntegerData(bytelId, items[i]);
			//
			//
		}

		// The second family uses a different prefix and different fragments ("ZCH" and "QN8MCU_"),
		// so its keys never overwrite the first family.
		for (int i = 0; i < GameEngine.m_playerSystem.m_owned_items.Count; i++)
		{
			//
			string a = "AAAPCLZCH" + i.ToString() + "QN8MCU_";
			string bytelId = "_XIDOEYCUI2FHGZENTUEIQCM" + a;
			items[i] = GameEngine.m_playerSystem.m_owned_items[i].m_itemType;

			FileIOSystem.saveIntegerData(bytelId, items[i]);
			//
			//
		}



		//
		//revised save
		string bytelId2 = "_XIDOEXCUL2FHGZENTVEIQCM";
		// This count key is the one loadLocalData_Items reads to bound its loop, so it must match
		// the number of item keys written above.
		int value2 = GameEngine.m_playerSystem.m_owned_items.Count;
		FileIOSystem.saveIntegerData(bytelId2, value2);

		int value2x = FileIOSystem.loadIntegerData(bytelId2);
        string bytelId3 = "_XIF0EXCUL1THGZENTVEIBCM";
        int value2xy = GameEngine.m_playerSystem.m_owned_items.Count;
        FileIOSystem.saveIntegerData(bytelId3, value2xy);
        //
        //
    }

	//
	//Load and Save Level Flags Entirely and by World and Levels
	//
	public static void loadLocalData_LevelData()
	{
		//Worlds Unlock
		//
		for (int i = 0; i < GameEngine.m_worldLevelSystem.m_unlockedWorlds.Count; i++)
		{
			// Worlds 0, 1 and 2 are loaded as unlocked whatever the stored value, so a new or
			// damaged save still opens the first three worlds.
			string b = "AAAPCLSDH" + i.ToString() + "QNBBCV_";
			string bytelId3 = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

			bool tmpValue = FileIOSystem.loadBooleanData(bytelId3);
			if (i <= 2)
				tmpValue = true;

			GameEngine.m_worldLevelSystem.m_unlockedWorlds[i] = tmpValue;
			//
			//
		}

		//Per World Levels Flag, Missions
		for (int j = 0; j < GameEngine.m_worldLevelSystem.m_worldLevels.Count; j++)
		{
			//
			for (int k = 0; k < GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bMissionsCompleted.Count; k++)
			{
				// Mission keys join the world and mission indices with "QNB" between them. World 1
				// mission 12 gives "1QNB12" and world 11 mission 2 gives "11QNB2", so the two
				// don't collide.
				string b = "AAAPCLSDH" + j.ToString() + "QNB" + k.ToString() + "BQV_";
				string bytelId3 = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

				bool tmpValue = FileIOSystem.loadBooleanData(bytelId3);
				GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bMissionsCompleted[k] = tmpValue;
			}

			//Read Record Timer
			//
			for (int k = 0; k < GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bMissionsCompleted.Count; k++)
			{
				// Timer keys differ from mission keys only by "SBH" in place of "SDH". Mission
				// flags are loaded in the loop above first, because the check below reads them.
				string b = "AAAPCLSBH" + j.ToString() + "QNB" + k.ToString() + "BQV_";
				string bytelId = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

				var completeTimerSaved = FileIOSystem.loadFloatData(bytelId);
				if (GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bMissionsCompleted[k] == false)
				{
					//
					//assign no time (-1, as preloadWorlds starts it) because players sometimes failed and read the old record instead of giving time
					//
					completeTimerSaved = -1;
				}
				GameEngine.m_worldLevelSystem.m_worldLevels[j].m_completedTimers[k] = completeTimerSaved;
			}


			//
			//
			string a = "AAAPCLSDH" + j.ToString() + "QNBBCV_";
			// The all-completed key reuses the world-unlock fragment "AAAPCLSDH<j>QNBBCV_" under a
			// different prefix, so the two flags are kept apart.
			string bytelId2 = "_XIDOEYCUI2FHGZENTVE1QCM" + a; 
			bool s_bCompleted = GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bAllWorldLevelsCompleted;
			GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bAllWorldLevelsCompleted = FileIOSystem.loadBooleanData(bytelId2);

			//
			//
			string ax = "AAAPCLSOH" + j.ToString() + "QNBBCV_";
			string bytelId2x = "_XIDOEYCUI2FHGZENTVE1QCM" + ax;
			// Reward-claimed uses "SOH" in its fragment where all-completed uses "SDH", under the
			// same prefix.
			GameEngine.m_worldLevelSystem.m_worldLevels[j].m_bRewardClaimed = FileIOSystem.loadBooleanData(bytelId2x);
			//
			//
		}
	}

	//Save
	public static void saveLocalData_LevelData()
	{
		//Unlocked Worlds
		for (int i = 0; i < GameEngine.m_worldLevelSystem.m_unlockedWorlds.Count; i++)
		{
			// Every key here must match the one loadLocalData_LevelData builds for the same value,
			// or that value reads back under a key that was never written.
			string b = "AAAPCLSDH" + i.ToString() + "QNBBCV_";
			string bytelId1 = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

			bool tmpValue = GameEngine.m_worldLevelSystem.m_unlockedWorlds[i];
			FileIOSystem.saveBooleanData(bytelId1, tmpValue);
		}

		//Per World Levels Flag, Missions
		for (int i = 0; i < GameEngine.m_worldLevelSystem.m_worldLevels.Count; i++)
		{
			//
			for (int j = 0; j < GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bMissionsCompleted.Count; j++)
			{
				string b = "AAAPCLSDH" + i.ToString() + "QNB" + j.ToString() + "BQV_";
				string bytelId1 = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

				bool tmpValue = GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bMissionsCompleted[j];
				FileIOSystem.saveBooleanData(bytelId1, tmpValue);
			}

			//Record Timer
			//
			for (int k = 0; k < GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bMissionsCompleted.Count; k++)
			{
				string b = "AAAPCLSBH" + i.ToString() + "QNB" + k.ToString() + "BQV_";
				string bytelId = "_XIDOEYCUI2FHGZEMTUEIQCM" + b;

				// Timers are saved exactly as held in memory, including any -1 set when the level
				// data was loaded.
				var completeTimerTemp = GameEngine.m_worldLevelSystem.m_worldLevels[i].m_completedTimers[k];
				FileIOSystem.saveFloatData(bytelId, completeTimerTemp);
			}


			//
			//
			string a = "AAAPCLSDH" + i.ToString() + "QNBBCV_";
			string bytelId2 = "_XIDOEYCUI2FHGZENTVE1QCM" + a;

			bool s_bCompleted = GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bAllWorldLevelsCompleted;
			FileIOSystem.saveBooleanData(bytelId2, s_bCompleted);

			//
			//
			string ax = "AAAPCLSOH" + i.ToString() + "QNBBCV_";
			string bytelId2x = "_XIDOEYCUI2FHGZENTVE1QCM" + ax;

			bool s_bCompletedx = GameEngine.m_worldLevelSystem.m_worldLevels[i].m_bRewardClaimed;
			FileIOSystem.saveBooleanData(bytelId2x, s_bCompletedx);
			//
			//
		}
	}


	/// <summary>
	/// Width, height, object count and object types come from FileIOSystem, while positions and
	/// rotations are still read from PlayerPrefsX under "CustomMap_&lt;i&gt;" keys. This mirrors
	/// how saveLocalData_CustomMapLevelData splits its writes across the two stores.
	/// </summary>
	public static void loadLocalData_CustomMapLevelData()
	{
		LevelSystem levelTemp = GameEngine.m_worldLevelSystem.m_worldLevels[1];

		//Loads Multiple Maps for Map Editor Levels
		int maxLevels = GameEngine.m_worldLevelSystem.m_worldLevels[1].m_bMissionsCompleted.Count;
		for (int i = 0; i < maxLevels; i++)
		{
			string PriFlagName = "CustomMap_" + i.ToString();

			//deal with MapDataInfo
			MapDataInfo dataInfo = new MapDataInfo();
			int objectSize = 0;

			// Width, height and count share the fragment "AAAPCL5DH<i>" and differ only in the
			// text after the index: "QNBBCU_", "QNPBCV_" and "QMPBCV_".
			string registerNameX = "AAAPCL5DH" + i.ToString() + "QNBBCU_";
			string registerNameY = "_XIDOEYCUI2FHGZENTVE1QCM" + registerNameX;

			dataInfo.m_mapWidth = FileIOSystem.loadIntegerData(registerNameY);

			string registerNameXPX = "AAAPCL5DH" + i.ToString() + "QNPBCV_";
			string registerNameYPX = "_XIDOEYCUI2FHGZENTVE1QCM" + registerNameXPX;

			dataInfo.m_mapHeight = FileIOSystem.loadIntegerData(registerNameYPX);

			string registerNameXP = "AAAPCL5DH" + i.ToString() + "QMPBCV_";
			string registerNameYP = "_XIDOEYCUI2FHGZENTVE1QCM" + registerNameXP;

			// The stored count bounds the type loop and both array copies below, so the stored
			// position and rotation arrays must have at least that many entries.
			objectSize = FileIOSystem.loadIntegerData(registerNameYP);

			for (int j = 0; j < objectSize; j++)
			{
				// Each object type is keyed by map slot and object index joined by "QNP", so slot
				// 1 object 2 uses "AAAPCTSOH1QNP2BCV_".
				string bNameXP1 = "AAAPCTSOH" + i.ToString() + "QNP" + j.ToString() + "BCV_";
				string bytelIdXP1 = "_XIDOEYCUI2FHGZENTVE1QCM" + bNameXP1;

				int primaryTypeTemp = FileIOSystem.loadIntegerData(bytelIdXP1);
				dataInfo.m_primaryType.Add(primaryTypeTemp);
			}

			string registerName2 = PriFlagName + "_Positions";
			Vector3[] PositionTemp = new Vector3[objectSize];
			PositionTemp = PlayerPrefsX.GetVector3Array(registerName2);
			for (int j = 0; j < objectSize; j++)
			{
				dataInfo.m_position.Add(PositionTemp[j]);
			}

			string registerName3 = PriFlagName + "_Rotations";
			Quaternion[] RotationTemp = new Quaternion[objectSize];
			RotationTemp = PlayerPrefsX.GetQuaternionArray(registerName3);
			for (int j = 0; j < objectSize; j++)
			{
				dataInfo.m_rotation.Add(RotationTemp[j]);
			}

			//
			//
			//
			GameEngine.m_mapEditorSystem.loadWorldLevelFromMapData(levelTemp, i, dataInfo.m_mapWidth, dataInfo.m_mapHeight, dataInfo.m_primaryType, dataInfo.m_position, dataInfo.m_rotation);
		}
	}

	/// <summary>
	/// Writes one map slot. Keys depend only on level, so the world argument does not change where
	/// the data goes. The object count is taken from m_primaryType, and that count is what the
	/// loader will use for positions and rotations too.
	/// </summary>
	public static void saveLocalData_CustomMapLevelData(MapDataInfo dataInfo, int world, int level)
	{
		//
		int objectSize = dataInfo.m_primaryType.Count;
		//


		//
		//
		int[] PrimaryType = new int[objectSize];
		Vector3[] Position = new Vector3[objectSize];
		Quaternion[] Rotation = new Quaternion[objectSize];

		//
		PrimaryType = dataInfo.m_primaryType.ToArray();
		Position = dataInfo.m_position.ToArray();
		Rotation = dataInfo.m_rotation.ToArray();
		//
		//


		//registerNameX
		string r1 = "AAAPCL5DH" + level.ToString() + "QNBBCU_";
		string pName_1 = "_XIDOEYCUI2FHGZENTVE1QCM" + r1;
		FileIOSystem.saveIntegerData(pName_1, dataInfo.m_mapWidth);

		string r1X = "AAAPCL5DH" + level.ToString() + "QNPBCV_";
		string pName_1X = "_XIDOEYCUI2FHGZENTVE1QCM" + r1X;
		FileIOSystem.saveIntegerData(pName_1X, dataInfo.m_mapHeight);

		string r1XP = "AAAPCL5DH" + level.ToString() + "QMPBCV_";
		string pName_1XP = "_XIDOEYCUI2FHGZENTVE1QCM" + r1XP;
		// The count is saved so the loader knows how many per-object type keys to read back.
		FileIOSystem.saveIntegerData(pName_1XP, objectSize);

		for (int i = 0; i < PrimaryType.Length; i++)
		{
			string bName0XP = "AAAPCTSOH" + level.ToString() + "QNP" + i.ToString() + "BCV_";
			string bytelId_XP = "_XIDOEYCUI2FHGZENTVE1QCM" + bName0XP;

			FileIOSystem.saveIntegerData(bytelId_XP, PrimaryType[i]);
		}


		//
		string PriFlagName = "CustomMap_" + level.ToString();

		// Positions and rotations are written to PlayerPrefsX rather than FileIOSystem, so one map
		// is spread across two stores.
		string registerName2 = PriFlagName + "_Positions";
		PlayerPrefsX.SetVector3Array(registerName2, Position);

		string registerName3 = PriFlagName + "_Rotations";
		PlayerPrefsX.SetQuaternionArray(registerName3, Rotation);
		//
	}

	/// <summary>
	/// Reads one blueprint from the new key families that saveLocalData_CustomCreationBlueprints
	/// writes for the same slot. Element keys append the index after the slot fragment; for
	/// example, slot 3 element 5 ends in "AAAPCL5DH3QNBBCU_5".
	/// </summary>
	public static CustomCreationDataObject loadLocalData_CustomCreationBlueprints(int slotIndex)
	{
		CustomCreationDataObject obj_ = new CustomCreationDataObject();
		obj_.m_dataObjects = new System.Collections.Generic.List<PhysicsDataObject>();
		obj_.m_controllerPairs = new System.Collections.Generic.List<ControllerSystem.ControllerPair>();

		//
		obj_.m_slotIndex = slotIndex;
		//

		long lengthA = 0;
		int[] arrayA, arrayB, arrayC, arrayD;

		string b0XP = "AAAPCL5DH" + slotIndex.ToString() + "QNBBCU_";
		string bytelId_XP = "_XIDOEYCUI2THGZENTVE1QCM" + b0XP;
		// The object count sets the length of all four per-field arrays below.
		lengthA = FileIOSystem.loadIntegerData(bytelId_XP);

		arrayA = new int[lengthA];

		for (int i = 0; i < arrayA.Length; i++)
		{
			string b = "AAAPCL5DH" + slotIndex.ToString() + "QNBBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVE1QCM" + b;

			arrayA[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		arrayB = new int[lengthA];
		for (int i = 0; i < arrayB.Length; i++)
		{
			string b = "AAAPCL5DH" + slotIndex.ToString() + "QNBBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVELQCM" + b;

			arrayB[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		arrayC = new int[lengthA];
		for (int i = 0; i < arrayC.Length; i++)
		{
			// Grid X and grid Y use the "AABPCL5DH" fragment with "QNPBCU_", while type and
			// direction use "AAAPCL5DH" with "QNBBCU_". The four families also differ in their
			// prefixes.
			string b = "AABPCL5DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVEL0CM" + b;

			arrayC[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		arrayD = new int[lengthA];
		for (int i = 0; i < arrayD.Length; i++)
		{
			string b = "AABPCL5DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2TWCZENTVEL0CM" + b;

			arrayD[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		//
		//
		//
		string bX = "AAAPCL5DH" + slotIndex.ToString() + "QNPBCU_";
		// Width, height, tracking X and tracking Y share the suffix "AAAPCL5DH<slot>QNPBCU_" and
		// differ only in their prefixes.
		string bytelIdX = "_XIDOEYCUI4TWCZENTVEL0CM" + bX;

		obj_.m_mapWidth = FileIOSystem.loadIntegerData(bytelIdX);
		//
		//

		//
		//
		//
		string bY = "AAAPCL5DH" + slotIndex.ToString() + "QNPBCU_";
		string bytelIdY = "_XIDOEYCUI4TWCZENTVELOCM" + bY;

		obj_.m_mapHeight = FileIOSystem.loadIntegerData(bytelIdY);
		//
		//

		//
		//
		//
		string bTX = "AAAPCL5DH" + slotIndex.ToString() + "QNPBCU_";
		string bytelIdTX = "_XIDOEYCUIATWCZENTVELOCM" + bTX;

		obj_.m_trackingX = FileIOSystem.loadIntegerData(bytelIdTX);
		//
		//

		//
		//
		//
		string bTY = "AAAPCL5DH" + slotIndex.ToString() + "QNPBCU_";
		string bytelIdTY = "_XIDOEYBUIATWCZANTVELOCM" + bTY;

		obj_.m_trackingY = FileIOSystem.loadIntegerData(bytelIdTY);
		//
		//


		for (int i = 0; i < lengthA; i++)
		{
			// Fields are mapped back the same way as in the old loader: grid X, grid Y, type,
			// direction.
			obj_.m_dataObjects.Add(new PhysicsDataObject(arrayC[i], arrayD[i], arrayA[i], arrayB[i]));
		}

		//
		//
		//

		int controllerPairsSize = 0;
		string[] arrayControllersA;
		int[] arrayControllersB, arrayControllersC, arrayControllersD;

		string bX_Control_XP = "AAAPCL5DH" + slotIndex.ToString() + "QNPBCU_";
		string bytelId_Control_Xp = "_XIDOEYBUIATWCZAMTVELOCM" + bX_Control_XP;

		// The controller count key uses its own prefix next to the tracking keys under the same
		// suffix.
		controllerPairsSize = FileIOSystem.loadIntegerData(bytelId_Control_Xp);

		// A count of zero returns at once, leaving the controller list empty but not null.
		if (controllerPairsSize == 0)
			return obj_;


		//
		//
		arrayControllersA = new string[controllerPairsSize];
		for (int i = 0; i < controllerPairsSize; i++)
		{
			// Button-name keys use "AAABCL3DH" and operation keys use "AAAPCL3DH" under the same
			// prefix. That one-letter difference keeps string and integer values under separate
			// keys.
			string b = "AAABCL3DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCAI2TWCZENTVEL0CM" + b;

			arrayControllersA[i] = FileIOSystem.loadStringData(bytelId);
		}

		//
		//
		arrayControllersB = new int[controllerPairsSize];
		for (int i = 0; i < controllerPairsSize; i++)
		{
			string b = "AAAPCL3DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCAI2TWCZENTVEL0CM" + b;
			
			arrayControllersB[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		//
		//
		arrayControllersC = new int[controllerPairsSize];
		for (int i = 0; i < controllerPairsSize; i++)
		{
			string b = "AAAPCB3DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOTYCAI2TWCZANTVEL0CM" + b;

			arrayControllersC[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		//
		//
		arrayControllersD = new int[controllerPairsSize];
		for (int i = 0; i < controllerPairsSize; i++)
		{
			string b = "AAABC83DH" + slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOTYCAISTWCZANTVEL0CM" + b;

			arrayControllersD[i] = FileIOSystem.loadIntegerData(bytelId);
		}

		//
		//
		//
		
		for (int i = 0; i < controllerPairsSize; i++)
		{
			// Pairs are rebuilt with null as the second argument, matching what the old loader
			// does.
			ControllerSystem.ControllerPair tmpPair = new ControllerSystem.ControllerPair(arrayControllersA[i], null, arrayControllersB[i], arrayControllersC[i], arrayControllersD[i]);
			obj_.m_controllerPairs.Add(tmpPair);
		}
		//
		//
		//

		return obj_;
	}

	/// <summary>
	/// Writes one blueprint under keys built from m_slotIndex, so the loader must be called with
	/// that same index. The object count is written before the element keys and the controller
	/// count before the controller keys.
	/// </summary>
	public static void saveLocalData_CustomCreationBlueprints(CustomCreationDataObject creationObject)
	{
		//
		int arrayAASize = creationObject.m_dataObjects.Count;

		int[] arrayA = new int[arrayAASize];
		int[] arrayB = new int[arrayAASize];
		int[] arrayC = new int[arrayAASize];
		int[] arrayD = new int[arrayAASize];
		
		//
		for (int i = 0; i < creationObject.m_dataObjects.Count; i++)
		{
			// Each data object is split into four parallel arrays: type, direction, grid X and
			// grid Y. They are written under separate key families below.
			arrayA[i] = creationObject.m_dataObjects[i].m_primaryBodyType;
			arrayB[i] = creationObject.m_dataObjects[i].m_direction;
			arrayC[i] = creationObject.m_dataObjects[i].m_gridX;
			arrayD[i] = creationObject.m_dataObjects[i].m_gridY;
		}
		//

		//pri set
		//
		string b0 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNBBCU_";
		string bytelId0 = "_XIDOEYCUI2THGZENTVE1QCM" + b0;
		// The count is written even when it is zero, so the loader reads an empty blueprint rather
		// than an old count.
		FileIOSystem.saveIntegerData(bytelId0, arrayAASize);

		for (int i = 0; i < arrayA.Length; i++)
		{
			string b = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNBBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVE1QCM" + b;

			FileIOSystem.saveIntegerData(bytelId, arrayA[i]);
		}

		for (int i = 0; i < arrayB.Length; i++)
		{
			string b = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNBBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVELQCM" + b;

			FileIOSystem.saveIntegerData(bytelId, arrayB[i]);
		}

		for (int i = 0; i < arrayC.Length; i++)
		{
			string b = "AABPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2THCZENTVEL0CM" + b;

			FileIOSystem.saveIntegerData(bytelId, arrayC[i]);
		}

		for (int i = 0; i < arrayD.Length; i++)
		{
			string b = "AABPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCUI2TWCZENTVEL0CM" + b;

			FileIOSystem.saveIntegerData(bytelId, arrayD[i]);
		}

		//
		//
		//
		string bb0 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_";
		string bytelIdb0 = "_XIDOEYCUI4TWCZENTVEL0CM" + bb0;

		FileIOSystem.saveIntegerData(bytelIdb0, creationObject.m_mapWidth);
		//
		//

		//
		//
		//
		string bb1 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_";
		string bytelIdb1 = "_XIDOEYCUI4TWCZENTVELOCM" + bb1;

		FileIOSystem.saveIntegerData(bytelIdb1, creationObject.m_mapHeight);
		//
		//

		//
		//
		//
		string bz0 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_";
		string bytelIdz0 = "_XIDOEYCUIATWCZENTVELOCM" + bz0;

		FileIOSystem.saveIntegerData(bytelIdz0, creationObject.m_trackingX);
		//
		//

		//
		//
		//
		string bz1 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_";
		string bytelIdz1 = "_XIDOEYBUIATWCZANTVELOCM" + bz1;

		FileIOSystem.saveIntegerData(bytelIdz1, creationObject.m_trackingY);
		//
		//



		//
		//
		//

		//
		int contA = creationObject.m_controllerPairs.Count;

		string[] ctrlsA = new string[contA];
		int[] ctrlsB = new int[contA];
		int[] ctrlsC = new int[contA];
		int[] ctrlsD = new int[contA];

		//
		for (int i = 0; i < creationObject.m_controllerPairs.Count; i++)
		{
			ctrlsA[i] = creationObject.m_controllerPairs[i].m_btnName;
			ctrlsB[i] = creationObject.m_controllerPairs[i].m_operationID;
			ctrlsC[i] = creationObject.m_controllerPairs[i].m_gridX;
			ctrlsD[i] = creationObject.m_controllerPairs[i].m_gridY;
		}

		//pri set
		//
		string bz2 = "AAAPCL5DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_";
		string bytelIdz2 = "_XIDOEYBUIATWCZAMTVELOCM" + bz2;

		// Writing a zero controller count lets the loader return early without reading any
		// controller keys.
		FileIOSystem.saveIntegerData(bytelIdz2, contA);
	    //
	    //
	    //

		//
		//
		for (int i = 0; i < ctrlsA.Length; i++)
		{
			string b = "AAABCL3DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCAI2TWCZENTVEL0CM" + b;

			// Button names are saved as strings; the other three controller fields are saved as
			// integers.
			FileIOSystem.saveStringData(bytelId, ctrlsA[i]);
		}
		//
		//

		//
		//
		for (int i = 0; i < ctrlsB.Length; i++)
		{
			string b = "AAAPCL3DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOEYCAI2TWCZENTVEL0CM" + b;

			FileIOSystem.saveIntegerData(bytelId, ctrlsB[i]);
		}
		//
		//

		//
		//
		for (int i = 0; i < ctrlsC.Length; i++)
		{
			string b = "AAAPCB3DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOTYCAI2TWCZANTVEL0CM" + b;

			FileIOSystem.saveIntegerData(bytelId, ctrlsC[i]);
		}
		//
		//

		//
		//
		for (int i = 0; i < ctrlsD.Length; i++)
		{
			string b = "AAABC83DH" + creationObject.m_slotIndex.ToString() + "QNPBCU_" + i.ToString();
			string bytelId = "_XIDOTYCAISTWCZANTVEL0CM" + b;

			FileIOSystem.saveIntegerData(bytelId, ctrlsD[i]);
		}
		//
		//
	}
	//
	//
	//

	public static void loadLocalData_MapItems()
	{
		// The loop length comes from the in-memory unlock list, not from any stored count.
		int unlockedMapItemSize = GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_bUnlockedItems.Count;
		for (int i = 0; i < unlockedMapItemSize; i++)
		{
			string b = "AAAPCB3DH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TWCZANTVELOCN" + b;

			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_bUnlockedItems[i] = FileIOSystem.loadBooleanData(bytelId);
		}

		// unlockItem is called for item 20000 after the loop, so it acts on the flags just loaded
		// rather than being overwritten by them.
		GameEngine.m_mapEditorSystem.m_itemSelectionSystem.unlockItem(20000, false);
	}

	public static void saveLocalData_MapItems()
	{
		int unlockedMapItemSize = GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_bUnlockedItems.Count;
		for (int i = 0; i < unlockedMapItemSize; i++)
		{
			string b = "AAAPCB3DH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TWCZANTVELOCN" + b;

			// One boolean per index in the current unlock list, using the same key the loader
			// builds.
			FileIOSystem.saveBooleanData(bytelId, GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_bUnlockedItems[i]);
		}
	}

	public static void loadLocalData_CustomCreationSaveSlots()
	{
		int unlockedSlotsSize = CustomCreationDesignedSelectionSystem.m_bUnlockedSlots.Count;
		for (int i = 0; i < unlockedSlotsSize; i++)
		{
			string b = "AAAPCBBDH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TTCZANTVELOCN" + b;

			bool tmpData = FileIOSystem.loadBooleanData(bytelId);
			// Slots 0, 1 and 2 are loaded as unlocked whatever the stored value.
			if (i <= 2)
				tmpData = true;
			
			CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[i] = tmpData;
		}
	}

	public static void saveLocalData_CustomCreationSaveSlots()
	{
		int datasize = CustomCreationDesignedSelectionSystem.m_bUnlockedSlots.Count;
		for (int i = 0; i < datasize; i++)
		{
			string b = "AAAPCBBDH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TTCZANTVELOCN" + b;

			// Every slot flag is saved as held in memory, including the three slots the loader
			// always unlocks.
			FileIOSystem.saveBooleanData(bytelId, CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[i]);
		}
	}

	public static void loadLocalData_MapIslands()
	{
		int unlockedMapIslandSize = GameEngine.m_worldLevelSystem.m_mapEditorLevelsUnlocked.Count;
		for (int i = 0; i < unlockedMapIslandSize; i++)
		{
			// Island keys share their prefix with the slot keys above, but use the fragment
			// "AAAPC8BDH" in place of "AAAPCBBDH", so the two don't overlap.
			string b = "AAAPC8BDH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TTCZANTVELOCN" + b;

			bool tmpData = FileIOSystem.loadBooleanData(bytelId);
			// Islands 0 and 1 are loaded as unlocked whatever the stored value.
			if (i <= 1)
				tmpData = true;

			GameEngine.m_worldLevelSystem.m_mapEditorLevelsUnlocked[i] = tmpData;
		}
	}

	public static void saveLocalData_MapIslands()
	{
		int unlockedMapIslandSize = GameEngine.m_worldLevelSystem.m_mapEditorLevelsUnlocked.Count;
		for (int i = 0; i < unlockedMapIslandSize; i++)
		{
			string b = "AAAPC8BDH" + i.ToString() + "QNPBCU_";
			string bytelId = "_XIDOTYCAI2TTCZANTVELOCN" + b;

			// Each island flag is saved from m_mapEditorLevelsUnlocked under the key the loader
			// rebuilds for that index.
			FileIOSystem.saveBooleanData(bytelId, GameEngine.m_worldLevelSystem.m_mapEditorLevelsUnlocked[i]);
		}
	}

	//
	//
	//
	public static void loadLocalData_WaterEffect()
	{
		// The water-effect setting is kept as one boolean; its save writes the same key.
		string bytelId2 = "_XIFOEYCUI2FHGZENTUEIQCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId2);
		//
		GameEngine.m_system_water_effect = tmpData;
	}

	public static void saveLocalData_WaterEffect()
	{
		string bytelId2 = "_XIFOEYCUI2FHGZENTUEIQCM_";
		bool tmpData = GameEngine.m_system_water_effect;
		//
		FileIOSystem.saveBooleanData(bytelId2, tmpData);
	}

	//
	//
	//
	public static void loadLocalData_ShadowEffect()
	{
		// The shadow setting has its own key, one letter apart from the water key, and the same
		// load/save pairing.
		string bytelId2 = "_XIFOEBYUI2FHGZENTUEIQCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId2);
		//
		GameEngine.m_system_shadow_effect = tmpData;
	}

	public static void saveLocalData_ShadowEffect()
	{
		string bytelId2 = "_XIFOEBYUI2FHGZENTUEIQCM_";
		bool tmpData = GameEngine.m_system_shadow_effect;
		//
		FileIOSystem.saveBooleanData(bytelId2, tmpData);
	}

	//
	//
	//
	public static void loadLocalData_EmailSubscription()
	{
		// The subscription key differs from the feedback key below by a single character ("1" in
		// place of "I"), so the two flags are stored separately.
		string bytelId3 = "_XIDOEYCUI2FHGZEMTUE1QCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId3);
		//
		GameEngine.m_bEmailSubscribed = tmpData;
	}

	public static void saveLocalData_EmailSubscription()
	{
		string bytelId3 = "_XIDOEYCUI2FHGZEMTUE1QCM_";
		bool tmpData = GameEngine.m_bEmailSubscribed;
		//
		FileIOSystem.saveBooleanData(bytelId3, tmpData);
	}

	public static void loadLocalData_EmailFeedback()
	{
		// This key ends in "_", while the level and achievement keys that share this prefix
		// continue with "AAAP…", so none of them collide.
		string bytelId3 = "_XIDOEYCUI2FHGZEMTUEIQCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId3);
		//
		GameEngine.m_bEmailFeedback = tmpData;
	}

	public static void saveLocalData_EmailFeedback()
	{
		string bytelId3 = "_XIDOEYCUI2FHGZEMTUEIQCM_";
		bool tmpData = GameEngine.m_bEmailFeedback;
		//
		FileIOSystem.saveBooleanData(bytelId3, tmpData);
	}

	//
	//
	//
	public static void loadLocalData_FacebookFollow()
	{
		// The follow flags are stored as plain booleans and written back by their save methods
		// under identical keys.
		string bytelId3 = "_XIDOEYCUI1FHGZEMTUEIQCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId3);
		//
		GameEngine.m_bFacebookFollow = tmpData;
	}

	public static void saveLocalData_FacebookFollow()
	{
		string bytelId3 = "_XIDOEYCUI1FHGZEMTUEIQCM_";
		bool tmpData = GameEngine.m_bFacebookFollow;
		//
		FileIOSystem.saveBooleanData(bytelId3, tmpData);
	}

	public static void loadLocalData_TwitterFollow()
	{
		string bytelId3 = "_XIDOEYCUI2FHQZEMTUEIQCM_";
		bool tmpData = FileIOSystem.loadBooleanData(bytelId3);
		//
		GameEngine.m_bTwitterFollow = tmpData;
	}

	public static void saveLocalData_TwitterFollow()
	{
		string bytelId3 = "_XIDOEYCUI2FHQZEMTUEIQCM_";
		bool tmpData = GameEngine.m_bTwitterFollow;
		//
		FileIOSystem.saveBooleanData(bytelId3, tmpData);
	}

	//
	//
	//
	public static void saveLocalData_LanguagePreference()
	{
		// Only the current language index is saved here; the prompt count is saved separately.
		string bytelId = "_XIDOEYCUI2FHQZNMTNEIQCM_";
		int value = GameEngine.m_languageSystem.m_currentLanguage;
		FileIOSystem.saveIntegerData(bytelId, value);
	}

	public static void saveLocalData_LanguagePromptsNumber(int nPrompts)
	{
		string bytelId = "_XIDOEYCU12FHQTNMQNEIQCM_";
		FileIOSystem.saveIntegerData(bytelId, nPrompts);
	}

	/// <summary>
	/// Reads the saved language and prompt count, applies the language through setLanguage, and
	/// returns the prompt count for the caller to use.
	/// </summary>
	public static int loadLocalData_GameInitLanguagePreference()
	{
		int curLanguageType = 0;
		int nPromptsNumberWhenInputLanguageType = 0;

		string bytelId3 = "_XIDOEYCUI2FHQZNMTNEIQCM_";
		int tmpData = FileIOSystem.loadIntegerData(bytelId3);
		curLanguageType = tmpData;

		string bytelId4 = "_XIDOEYCU12FHQTNMQNEIQCM_";
		int tmpData2 = FileIOSystem.loadIntegerData(bytelId4);
		nPromptsNumberWhenInputLanguageType = tmpData2;

		GameEngine.m_languageSystem.setLanguage(curLanguageType);

		return nPromptsNumberWhenInputLanguageType;
	}

	//
	//
	//
	public static void saveLocalData_Achievements()
	{
		// Each of the five achievement lists has its own key family with the index in the middle.
		// The loop counts come from the in-memory lists, so loadLocalData_Achievements reads back
		// exactly these keys if the list sizes are unchanged.
		for (int i = 0; i < AchievementSystem.m_bUnlockedFlyHeight.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNBMCV_";
			string bytelId = "_XIDOEYCUI2FHGZEMTUEIQCM" + a;

			bool value = AchievementSystem.m_bUnlockedFlyHeight[i];
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedRescued.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNXMCV_";
			string bytelId = "_XIDOEYCUI2FHGZEQTUEIQCM" + a;

			bool value = AchievementSystem.m_bUnlockedRescued[i];
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedEarned.Count; i++)
		{
			//
			string a = "AAAPCIZBH" + i.ToString() + "QNXMCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQZUEIQCM" + a;

			bool value = AchievementSystem.m_bUnlockedEarned[i];
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedMissions.Count; i++)
		{
			//
			string a = "AAAPCIZHC" + i.ToString() + "QNXNCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQBCEIQCM" + a;

			bool value = AchievementSystem.m_bUnlockedMissions[i];
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedVideoAds.Count; i++)
		{
			//
			string a = "AAAPCIZHC" + i.ToString() + "QNYNCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQBCTIQCM" + a;

			bool value = AchievementSystem.m_bUnlockedVideoAds[i];
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}
	}

	/// <summary>
	/// Mirrors saveLocalData_Achievements key for key. Indices beyond a list's current length are
	/// neither read nor written.
	/// </summary>
	public static void loadLocalData_Achievements()
	{
		for (int i = 0; i < AchievementSystem.m_bUnlockedFlyHeight.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNBMCV_";
			string bytelId = "_XIDOEYCUI2FHGZEMTUEIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			AchievementSystem.m_bUnlockedFlyHeight[i] = value;
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedRescued.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNXMCV_";
			string bytelId = "_XIDOEYCUI2FHGZEQTUEIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			AchievementSystem.m_bUnlockedRescued[i] = value;
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedEarned.Count; i++)
		{
			//
			string a = "AAAPCIZBH" + i.ToString() + "QNXMCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQZUEIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			AchievementSystem.m_bUnlockedEarned[i] = value;
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedMissions.Count; i++)
		{
			//
			string a = "AAAPCIZHC" + i.ToString() + "QNXNCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQBCEIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			AchievementSystem.m_bUnlockedMissions[i] = value;
			//
			//
		}

		for (int i = 0; i < AchievementSystem.m_bUnlockedVideoAds.Count; i++)
		{
			//
			string a = "AAAPCIZHC" + i.ToString() + "QNYNCV_";
			string bytelId = "_XIDOEYCUI2FHQZEQBCTIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			AchievementSystem.m_bUnlockedVideoAds[i] = value;
			//
			//
		}
	}
	//
	//
	//


	//
	//
	//
	public static void loadLocalData_PeopleRescued()
	{
		string bytelId2 = "_XIDOEYCUI2FHQTYMTNEIQCM_";
		// This key matches the one saveLocalData_PeopleRescued writes and replaces the old-store
		// key used during conversion.
		GameEngine.m_playerSystem.m_rescued = FileIOSystem.loadIntegerData(bytelId2);
	}

	public static void saveLocalData_PeopleRescued()
	{
		string bytelId2 = "_XIDOEYCUI2FHQTYMTNEIQCM_";
		int value2 = GameEngine.m_playerSystem.m_rescued;
		FileIOSystem.saveIntegerData(bytelId2, value2);
	}
	//
	//
	//

	//
	//
	//
	public static void loadLocalData_FlyingRecord()
	{
		string bytelId2 = "_XIDOEYCUI2FHQZFDTNEIQCM_";
		// The flying record is read under the same key its save method writes.
		GameEngine.m_playerSystem.m_flyingRecord = FileIOSystem.loadIntegerData(bytelId2);
	}

	public static void saveLocalData_FlyingRecord()
	{
		string bytelId2 = "_XIDOEYCUI2FHQZFDTNEIQCM_";
		int value2 = GameEngine.m_playerSystem.m_flyingRecord;
		FileIOSystem.saveIntegerData(bytelId2, value2);
	}
	//
	//
	//

	//
	//
	//
	public static void loadLocalData_TimePlayed()
	{
		{
			string bytelId2 = "_XICOEYBUI2FHQZNMTNEIQCM_";
			// The five time counters each use their own key, and saveLocalData_TimePlayed writes
			// them under the same five keys.
			GameEngine.m_playerSystem.m_timePlay = FileIOSystem.loadIntegerData(bytelId2);
			//
			string bytelId2x = "_XIAOEYCUI2FHQZNMTNEIQCM_";
			GameEngine.m_playerSystem.m_timeDesigner = FileIOSystem.loadIntegerData(bytelId2x);
			//
			string bytelId4x = "_XIDOEYCUI2FHQZNMBBEIQCM_";
			GameEngine.m_playerSystem.m_timeMapEditor = FileIOSystem.loadIntegerData(bytelId4x);
			//
			string bytelId3x = "_XIDOEYCUI2FHQZNCZNEIQCM_";
			GameEngine.m_playerSystem.m_timePractical = FileIOSystem.loadIntegerData(bytelId3x);
			//
			string bytelId5x = "_XIDOEYCUI3FHQZNMTNEIQCM_";
			GameEngine.m_playerSystem.m_timeShopping = FileIOSystem.loadIntegerData(bytelId5x);
		}
	}

	public static void saveLocalData_TimePlayed()
	{
		{
			// Each counter is written from m_playerSystem under the key the loader uses for it.
			string bytelId2 = "_XICOEYBUI2FHQZNMTNEIQCM_";
			int value2 = GameEngine.m_playerSystem.m_timePlay;
			FileIOSystem.saveIntegerData(bytelId2, value2);
			//
			string bytelId2x = "_XIAOEYCUI2FHQZNMTNEIQCM_";
			int value2x = GameEngine.m_playerSystem.m_timeDesigner;
			FileIOSystem.saveIntegerData(bytelId2x, value2x);
			//
			string bytelId4x = "_XIDOEYCUI2FHQZNMBBEIQCM_";
			int value4x = GameEngine.m_playerSystem.m_timeMapEditor;
			FileIOSystem.saveIntegerData(bytelId4x, value4x);
			//
			string bytelId3x = "_XIDOEYCUI2FHQZNCZNEIQCM_";
			int value3x = GameEngine.m_playerSystem.m_timePractical;
			FileIOSystem.saveIntegerData(bytelId3x, value3x);
			//
			string bytelId5x = "_XIDOEYCUI3FHQZNMTNEIQCM_";
			int value5x = GameEngine.m_playerSystem.m_timeShopping;
			FileIOSystem.saveIntegerData(bytelId5x, value5x);
		}
	}
	//
	//
	//

	//
	//
	//
	public static void loadLocalData_VideoAdsViewed()
	{
		string bytelId2 = "_XIDOEYCUI2FHQQNMTNEIQCM_";
		// The video-ad count uses the same key in both load and save.
		GameEngine.m_playerSystem.m_videoAdsViewed = FileIOSystem.loadIntegerData(bytelId2);
	}

	public static void saveLocalData_VideoAdsViewed()
	{
		string bytelId2 = "_XIDOEYCUI2FHQQNMTNEIQCM_";
		int value2 = GameEngine.m_playerSystem.m_videoAdsViewed;
		FileIOSystem.saveIntegerData(bytelId2, value2);
	}
	//
	//
	//



	//
	//
	//
	public static void loadLocalData_SpecialAdsTimer()
	{
		string bytelId2 = "_XIDOEYCUI2FHQQNMQNEIQCM_";
		// The timer and the money value are stored under two keys that differ by one character;
		// the save writes the same pair.
		GameEngine.m_special_ads_timer = FileIOSystem.loadIntegerData(bytelId2);

		string bytelId2x = "_XIDOEYCUI2FH0QNMQNEIQCM_";
		GameEngine.m_special_ads_random_money = FileIOSystem.loadIntegerData(bytelId2x);
	}

	public static void saveLocalData_SpecialAdsTimer()
	{
		string bytelId2 = "_XIDOEYCUI2FHQQNMQNEIQCM_";
		int value2 = GameEngine.m_special_ads_timer;
		FileIOSystem.saveIntegerData(bytelId2, value2);

		string bytelId2x = "_XIDOEYCUI2FH0QNMQNEIQCM_";
		int value2x = GameEngine.m_special_ads_random_money;
		FileIOSystem.saveIntegerData(bytelId2x, value2x);
	}
	//
	//
	//



	//
	//
	//
	public static void loadLocalData_QuestRewards()
	{
		// Quest reward keys reuse the fly-height achievement fragment "AAAPCIZCH<i>QNBMCV_", but
		// their prefix differs ("ETTU" in place of "EMTU"), so quest and achievement flags are
		// kept apart. The loop follows the in-memory quest list.
		for (int i = 0; i < QuestSystem.m_quests.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNBMCV_";
			string bytelId = "_XIDOEYCUI2FHGZETTUEIQCM" + a;

			bool value = FileIOSystem.loadBooleanData(bytelId);
			QuestSystem.m_quests[i].m_bRewardClaimed = value;
			//
			//
		}
	}

	public static void saveLocalData_QuestRewards()
	{
		for (int i = 0; i < QuestSystem.m_quests.Count; i++)
		{
			//
			string a = "AAAPCIZCH" + i.ToString() + "QNBMCV_";
			string bytelId = "_XIDOEYCUI2FHGZETTUEIQCM" + a;

			bool value = QuestSystem.m_quests[i].m_bRewardClaimed;
			// Each quest's claimed flag is saved under the key the loader rebuilds for the same
			// index.
			FileIOSystem.saveBooleanData(bytelId, value);
			//
			//
		}
	}
	//
	//
	//
}
