using System.Collections.Generic;
using UnityEngine;

/**
 * A class that handles operations for world/level I/O system, such as buying ticket, or jump to next world/level.
 * If you are modding to add new worlds, take a look at this class.
 */
public partial class WorldLevelSystem
{
	/**
     * Get the involved index of the game object. This method is primarily used for Level Selection detection.
     * 
     * @param obj The game object in concern.
     * @return The index. Returns -1 if not found.
     */
	public int getSelectionIndexByObject(GameObject obj)
	{
		// Returns the position in m_islandObjects. The same index is used for
		// m_mapEditorLevelsUnlocked and for the island product type (50000 + index). Returns the
		// first match only.
		for (int i = 0; i < m_islandObjects.Count; i++)
			if (obj == m_islandObjects [i])
				return i;
		return -1;
	}

	/**
     * Method to buy the ticket of the specified world.
     * 
     * @param player The player object to process.
     */
	public void buyTicket(PlayerSystem player)
	{
		// Both conditions must hold. An unlocked world is never charged again, and with too few
		// coins nothing changes. Having exactly the price is enough.
		if (!m_unlockedWorlds [m_currentWorld] && player.m_money >= m_worldTicketPrices [m_currentWorld]) {
			m_unlockedWorlds [m_currentWorld] = true;
			player.consumeMoney (m_worldTicketPrices [m_currentWorld]);
			// Coins and level data go to separate saves. Both are written so the deducted coins
			// and the unlocked world persist together.
			VELBELIX_FileIOSystem.saveLocalData_CoinsOnly ();
			VELBELIX_FileIOSystem.saveLocalData_LevelData ();
			updateWorldLevelGUIDisplay ();
		}
	}

	/**
	* Reloads the world (destroy objects, reset states). This is primarily used for re-position the rescuers in job selection area in the debug mode.
	* 
	* @param world The world index to reload.
	*/
	public void reloadWorld(int world) {
		m_currentWorld = world;
		// Index 0 is not a world, so zero or negative input loads world 1. Only the lower bound is
		// clamped, so callers must pass a world below m_worldLevels.Count.
		if (m_currentWorld <= 1)
			m_currentWorld = 1;
		unloadWorld ();
		loadWorld ();
		updateWorldLevelGUIDisplay ();
	}
	/**
     * Jumps to the previous world in job selection.
     */
	public void prevWorld()
	{
		m_currentWorld--;
		// Pressing previous on world 1 stays on world 1 and reloads it.
		if (m_currentWorld <= 1)
			m_currentWorld = 1;
		unloadWorld ();
		loadWorld ();
		updateWorldLevelGUIDisplay ();

		// Entering a world whose levels are all completed but whose chest is unclaimed opens the
		// reward state. The current world and level are stored in the demo system first.
		if (m_worldLevels [m_currentWorld].m_bAllWorldLevelsCompleted && !m_worldLevels [m_currentWorld].m_bRewardClaimed) {
			GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
			GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
			GameEngine.m_demoSystem.m_bReturnToPreviousLevel = false;
			GameEngine.m_stateMachine.changeState (GameEngine.m_stateReward, null);
		}
	}
	/**
     * Jumps to the next world in job selection.
     */
	public void nextWorld()
	{
		// The highest valid world is Count - 1. For example, with Count 5 the worlds are 1 to 4,
		// and pressing next on world 4 stays on 4.
		int world_count = m_worldLevels.Count-1;//note that index 0 is a reminder, not a world.
		m_currentWorld++;
		if (m_currentWorld >= world_count)
			m_currentWorld = world_count;
		unloadWorld ();
		loadWorld ();
		updateWorldLevelGUIDisplay ();

		if (m_worldLevels [m_currentWorld].m_bAllWorldLevelsCompleted && !m_worldLevels [m_currentWorld].m_bRewardClaimed) {
			GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
			GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
			GameEngine.m_demoSystem.m_bReturnToPreviousLevel = false;
			GameEngine.m_stateMachine.changeState (GameEngine.m_stateReward, null);
		}
	}

	/**
     * Jump to the next level.
     */
	public void nextLevel()
	{
		int level_count = m_worldLevels[m_currentWorld].m_bMissionsCompleted.Count;
		int world_count = m_worldLevels.Count - 1;

		// An unclaimed reward takes priority over advancing. The level index is not incremented in
		// that case.
		if (m_worldLevels[m_currentWorld].checkAllLevelsCompleted()
		    && !m_worldLevels[m_currentWorld].m_bRewardClaimed) 
		{
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateReward, null);
			GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
			GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
			GameEngine.m_demoSystem.m_bReturnToPreviousLevel = false;
			return;
		}

		m_currentLevel++;
		// After the last mission of a world, move to level 0 of the next world if it is unlocked.
		// On the last world w stays equal to the current world, so play wraps to level 0 of that
		// same world.
		if (m_currentLevel >= level_count) {
			int max_world = m_worldLevels.Count - 1;
			int w = m_currentWorld + 1;
			if (w > max_world)
				w = max_world;
			if (m_unlockedWorlds [w]) {
				m_currentWorld = w;
				m_currentLevel = 0;
			} else {
				GameEngine.m_stateMachine.changeState (GameEngine.m_statePreLevelSelection, null);
				//Go back to pre-level selection. 
				m_currentLevel = level_count-1;//Select the last level of previous world.
				return;
			}
		}
		// The local machine loads the level, then the global one shows the instructions.
		m_stateMachine.changeState (m_stateLoadLevel, null);
		GameEngine.m_stateMachine.changeState (GameEngine.m_stateLevelInstruction, null);
	}

	/**
     * Check if current world is unlocked.
     * 
     * @return boolean value. True: Unlocked; false: Locked.
     */
	public bool isUnlocked()
	{
		return m_unlockedWorlds [m_currentWorld];
	}

	/**
     * Returns the name of the level/mission.
     * 
     * @return Name of the mission.
     */
	public string getMissionName()
	{
		string missionName = GameEngine.m_languageSystem.getMissionName (m_currentWorld, m_currentLevel);
		return missionName;
	}

	/**
     * Returns the description of the level/mission.
     * 
     * @return Description of the mission.
     */
	public string getMissionDescription()
	{
		string missionDesc = GameEngine.m_languageSystem.getMissionDescription (m_currentWorld, m_currentLevel);
		return missionDesc;
	}

	/**
     * Method to call when the reward object (chest) is opened and claimed the rewards.
     */
	public void claimReward()
	{
		m_worldLevels[m_currentWorld].m_bRewardClaimed = true;
	}

	/**
	 * Updates the level mission timer if a faster completed time is found.
	 */
	public void updateLevelTimerCompleted()
	{
		float prev_timer = m_worldLevels [m_currentWorld].m_completedTimers [m_currentLevel];
		// A negative timer means no completion has been recorded yet, so the first time is stored
		// as is. After that only a smaller time replaces it. For example, stored 42.5 and new 38.0
		// stores 38.0; new 50.0 leaves 42.5.
		if (prev_timer < 0f) 
		{
			m_worldLevels [m_currentWorld].m_completedTimers [m_currentLevel] = m_currentLevelElapsedTimer;
		} 
		else if (prev_timer > m_currentLevelElapsedTimer) 
		{
			//If current elapsed time is faster than the one in the list, replace it.
			m_worldLevels [m_currentWorld].m_completedTimers [m_currentLevel] = m_currentLevelElapsedTimer;
		}
	}

	/**
	 * Updates the level mission timer if a faster completed time is found.
	 * Updates the level mission as completed.
	 * Updates the level as completed if all missions are completed.
	 */
	public void updateLevelCompleted()
	{
		// The all-completed flag is only set to true here, never cleared.
		updateLevelTimerCompleted ();
		//Mission completed.
		m_worldLevels[m_currentWorld].m_bMissionsCompleted [m_currentLevel] = true;

		//Check if all levels are completed, update variable and allow user to receive a reward (chest)
		if (m_worldLevels[m_currentWorld].checkAllLevelsCompleted())
			m_worldLevels [m_currentWorld].m_bAllWorldLevelsCompleted = true;
	}

	/**
     * Updates the elements such as: Text and display. They are used for Level Selection to print out current information.
     */
	public void updateWorldLevelGUIDisplay()
	{
		int world_count = m_worldLevels.Count - 1;//note that index 0 is a reminder, not a world.

		// Button visibility uses the same bounds that prevWorld and nextWorld clamp to.
		if (m_currentWorld <= 1) 
		{
			GameEngine.m_levelSelectionGUISystem.hidePrevWorldButton ();
		} 
		else 
		{
			GameEngine.m_levelSelectionGUISystem.showPrevWorldButton ();
		}

		if (m_currentWorld >= world_count) 
		{
			GameEngine.m_levelSelectionGUISystem.hideNextWorldButton ();
		} 
		else 
		{
			GameEngine.m_levelSelectionGUISystem.showNextWorldButton ();
		}

		GameEngine.m_levelSelectionGUISystem.setWorldTitleText (getWorldNameText ());

		if (m_currentWorld == 1)
			GameEngine.m_levelSelectionGUISystem.hideMapEditorShortcutButton ();
		else
		{
			GameEngine.m_levelSelectionGUISystem.showMapEditorShortcutButton ();
			GameEngine.m_levelSelectionGUISystem.setMapEditorShortcutText (GameEngine.m_languageSystem.getMapEditorShortcutText ());
		}

		if (m_currentWorld == m_worldLevels.Count - 1)
			GameEngine.m_levelSelectionGUISystem.hideNewLevelShortcutButton ();
		else
		{
			GameEngine.m_levelSelectionGUISystem.showNewLevelShortcutButton ();
			GameEngine.m_levelSelectionGUISystem.setNewLevelShortcutText (GameEngine.m_languageSystem.getNewLevelShortcutText ());
		}

		//If the world is locked, show the price and allow user to unlock the world.
		if (!m_unlockedWorlds [m_currentWorld]) 
		{
			GameEngine.m_levelSelectionGUISystem.showBuyTicketButton ();
			GameEngine.m_levelSelectionGUISystem.setTicketPriceText (getTicketPriceText ());
			//If player doesn't have enough money, let user watch ad video for coin.
			int price = m_worldTicketPrices [m_currentWorld];
			// Equal coins count as enough, which matches the >= check in buyTicket.
			if (GameEngine.m_playerSystem.m_money < price) 
			{
				GameEngine.m_levelSelectionGUISystem.showVideoToCoinButton ();
			} 
			else 
			{
				GameEngine.m_levelSelectionGUISystem.hideVideoToCoinButton ();
			}
		} 
		else 
		{
			GameEngine.m_levelSelectionGUISystem.hideBuyTicketButton ();
			GameEngine.m_levelSelectionGUISystem.hideVideoToCoinButton();
		}

		//Update island GUI for Map Editor showing unlock price
		if (m_currentWorld == 1) 
		{
			// Island labels and materials are refreshed only while world 1 is shown.
			// m_mapEditorLevelsUnlocked needs at least as many entries as m_islandObjects. Each
			// island root needs LevelIndicator/TextCanvas/Text, MoneyText and a Visual child with
			// a MeshRenderer, or FindChild returns null and the lookup throws.
			for (int i = 0; i < m_islandObjects.Count; i++) 
			{
				UnityEngine.UI.Text btnText = m_islandObjects [i].transform.root.FindChild ("LevelIndicator").FindChild ("TextCanvas").FindChild ("Text").GetComponent<UnityEngine.UI.Text> ();
				UnityEngine.UI.Text moneyText = m_islandObjects [i].transform.root.FindChild ("LevelIndicator").FindChild ("TextCanvas").FindChild ("MoneyText").GetComponent<UnityEngine.UI.Text> ();

				//If the island is locked, say "Unlock"
				if (!m_mapEditorLevelsUnlocked [i]) 
				{
					btnText.text = GameEngine.m_languageSystem.getUnlockText ();
					moneyText.enabled = true;
					int worldIslandType = getWorldIslandType (i);
					string priceAndCurrency = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(worldIslandType);
					moneyText.text = GameEngine.m_languageSystem.getHighlightedText( priceAndCurrency );
					GameEngine.m_languageSystem.setLanguageFont (btnText);
				}
				//Otherwise, say the level number. 
				else 
				{
					// Labels are 1-based, so index 0 shows "1".
					btnText.text = (i + 1).ToString();
					GameEngine.m_languageSystem.setLanguageFont (100, btnText);
					//Hide Money text
					moneyText.enabled = false;
				}

				//Update material based on color of the island
				MeshRenderer meshRenderers = m_islandObjects [i].transform.root.FindChild ("Visual").GetComponentInChildren<MeshRenderer> ();
				if (!m_mapEditorLevelsUnlocked [i]) 
				{
					meshRenderers.material = m_material_island_map_editor_locked;
				} 
				else 
				{
					meshRenderers.material = m_material_island_map_editor_unlocked;
				}
			}
		}
	}

	/**
     * Get the price of the ticket for current world.
     * 
     * @return Formated price in string format, with commas separating every thousand.
     */
	public string getTicketPriceText()
	{
		// "N0" rounds to no decimals and adds the culture's group separator. For example, 12500
		// becomes "12,500" under en-US.
		string priceString = m_worldTicketPrices [m_currentWorld].ToString ("N0");
		return priceString;
	}

	/**
     * Returns the name of current world.
     * 
     * @return The name of the current world.
     */
	public string getWorldNameText()
	{
		string worldName = string.Empty;
		int id = GameEngine.m_worldLevelSystem.m_currentWorld;
		worldName = GameEngine.m_languageSystem.getWorldNameText(id);
		return worldName;
	}

	/**
     * Destroys all collectible objects (chests).
     */
	public void destroyAllChests()
	{
		//Reset all collectible objects
		for (int i = 0; i < m_platformObjects.Count; i++)
			GameObject.Destroy (m_platformObjects [i]);
		// The list is cleared so it keeps no references to destroyed objects. Unity destroys
		// objects at the end of the frame.
		m_platformObjects.Clear ();
	}

	/**
     * Destroys one specificed chest (collectible object), this method is used to
     * remove the chest while submersible ship is collecting.
     * 
     * @param chest The GameObject object to process.
     */
	public void destroyChest(GameObject chest)
	{
		m_platformObjects.Remove(chest.gameObject);
		GameObject.Destroy (chest.gameObject);
	}

	/**
     * Procedurally generate chests (collectible objects) during level startup in game.
     * 
     * @param world Level generation algorithm is configured by world system.
     * @param level Level generation algorithm is configured by level system.
     */
	public void generateChests(int world, int level)
	{
		// The integer Range excludes its maximum, so 1 to 4 chests are spawned.
		int random_amount = Random.Range (1, 5);
		float width_pool = 90f;
		// The attempt budget is shared by all chests in one call. Once it reaches zero, later
		// chests skip placement and keep their spawn position.
		int max_try = 50;
		for (int i = 0; i < random_amount; i++) 
		{
			Vector3 pos = Vector3.zero;
			GameObject obj = GameEngine.createPhysicsObjectsAt (6000, 0, 0, pos, 0, true, true);

			PhysicsChest physicsChest = obj.GetComponent<PhysicsChest> ();
			//Set chest value
			int value = Random.Range (1, 6) * (m_currentWorld - 1);
			if (value <= 0)
				value = 1;

			physicsChest.GetComponent<PhysicsChest> ().setValue (value);

			for (; max_try > 0; max_try--) 
			{
				// The float Range includes both ends: x is in [0, 90] and y is in [0, 100].
				float random = Random.Range (0, width_pool);
				float random_height = Random.Range (0f, 100f);
				pos = new Vector3(random, random_height,0);
				physicsChest.transform.position = pos;
				//**** Check chest position to make sure they are not inside the rock
				//Check if a chest is clipping the rocky mountain
				bool bClearOfRock = false;
				// Requires |x| > 20, so x must end up in (20, 90].
				if (Mathf.Abs(physicsChest.transform.position.x) > 20f) {
					bClearOfRock = true;
				} else {
					bClearOfRock = false;
				}

				bool bNotCollided = false;
				// True only while the chest's m_bCollisionTriggered is false.
				if (!physicsChest.m_bCollisionTriggered) {
					bNotCollided = true;
				} else {
					bNotCollided = false;
				}

				//Check if chest is above water
				bool bHeightOk = false;
				Vector3 dir = Vector3.down;
				RaycastHit hit;
				float raycastDistance = 5f;
				float distance = 0f;
				// The ray has no length limit. No hit, a water hit, or ground within 5 units all
				// pass. Farther ground passes only when the other two checks hold, and then the
				// chest is moved to 5 units above the hit point.
				if (Physics.Raycast (physicsChest.transform.position, Vector3.down, out hit)) {
					distance = hit.distance;
					if (hit.collider.tag == "WaterCollider") {
						//Means a chest may be generated underwater
						bHeightOk = true;
					} else if (distance <= raycastDistance) {
						bHeightOk = true;
					} else {
						if (bClearOfRock && bNotCollided) {
							physicsChest.transform.position = hit.point + Vector3.up * raycastDistance;
							bHeightOk = true;
						} else {
							bHeightOk = false;
						}
					}
				} else {
					bHeightOk = true;
				}


				//Break the loop if all requirement are satisfied. 
				if (bClearOfRock && bNotCollided && bHeightOk) {
					// The loop exits only when all three checks pass; otherwise it tries a new
					// random position.
					break; 
				}
				//**** END OF Check

			}
			// Gravity is enabled only after placement is finished.
			physicsChest.GetComponent<Rigidbody>().useGravity = true;
			//Add to the list
			m_platformObjects.Add (obj);
		}//End of for loop
	}

	/**
     * Check if all objects have been collected. This method is currently used with Submersible task.
     * 
     * @return Boolean value, true: all objects collected; false: not all objects collected.
     */
	public bool isAllObjectsCollected()
	{
		// An empty m_currentObjects list for the current world counts as everything collected.
		return m_worldLevels [m_currentWorld].m_currentObjects.Count == 0;
	}

	/**
	 * Get the world island type to get the price from the game.
	 * 
	 * @param level The level index.
	 * 
	 * @return The island type. It's an integer number, starting at 50,xxx as a key to indicate island product type.
	 */
	public int getWorldIslandType(int level)
	{
		// For example, level 2 maps to 50002.
		int item_world_island = 50000 + level;
		return item_world_island;
	}

	/**
	 * Buy the Map Editor island level with real money.
	 * 
	 * @param world The world index.
	 * @param level The level index.
	 */
	public void buyMapEditorIslandWithRealMoney (int world, int level)
	{
		//Only if the world is type 1 (Island Editor), let user buy the unlock island.
		if (world != 1)
			return;

		//Map level index to the island type product.
		int itemType = getWorldIslandType(level);
		// The island is unlocked, shown and saved only if checkItemPurchased already reports the
		// item when this line returns. Otherwise nothing changes here.
		GameEngine.m_storeIAP.buyUnlockedProduct (itemType);

		//Check if the user has paid for this product. If yes, update unlocked types.
		if (GameEngine.m_storeIAP.checkItemPurchased(itemType)) 
		{
			//Unlock by item type
			unlockIsland (itemType);
			//Update level GUI
			updateWorldLevelGUIDisplay ();

			//Save into the data file so even app crashed and restarted, the data is still usable.
			VELBELIX_FileIOSystem.saveLocalData_MapIslands();
		}
	}

	/**
	 * Check if level is unlocked.
	 * 
	 * @param level The level index.
	 * 
	 * @return The state of the level, unlocked or locked.
	 */
	public bool checkMapEditorIslandUnlocked(int level)
	{
		// There is no bounds check, so level must be a valid index into m_mapEditorLevelsUnlocked.
		return m_mapEditorLevelsUnlocked [level];
	}

	/**
	 * Restore all the purchased items if needed.
	 */
	public void restorePurchasedItems()
	{
		bool bRes = false;
		// Only islands the store reports as bought but that are still locked get unlocked. The
		// data is saved once, and only if something changed. The GUI is refreshed either way.
		for (int i = 0; i < m_mapEditorLevelsUnlocked.Count; i++) 
		{
			int worldIslandType = getWorldIslandType (i);
			if (GameEngine.m_storeIAP.checkItemPurchased (worldIslandType) && !checkMapEditorIslandUnlocked(i)) 
			{
				unlockIsland (worldIslandType);
				bRes = true;
			}
		}
		if (bRes) {
			VELBELIX_FileIOSystem.saveLocalData_MapIslands();
		}
		updateWorldLevelGUIDisplay ();
	}

	/**
	 * Unlock island by item type.
	 */
	public void unlockIsland(int itemType)
	{
		if (itemType == 50002)
			m_mapEditorLevelsUnlocked[2] = true;
	}

	/**
     * Record an extra object to the list (for destroying when level finished)
     * 
     * @param extraObject The extra object to record.
     */
	public void addExtraObject(GameObject extraObject)
	{
		m_extraObjects.Add (extraObject);
	}

	/**
	 * Remove the extra object from the list.
	 */
	public void removeExtraObject(GameObject extraObject)
	{
		m_extraObjects.Remove (extraObject);
	}

	/**
     * Destroy all the extra objects (recorded).
     */
	public void destroyAllExtraObjects()
	{
		for (int i = 0; i < m_extraObjects.Count; i++)
			GameObject.Destroy (m_extraObjects [i].gameObject);
		m_extraObjects.Clear ();
	}

	/**
     * Get the level completed count to show in Level Selection GUI.
     * 
     * @return Total completed level counts
     */
	public int getNumberLevelsCompleted()
	{
		int count = 0;
		// Counting starts at world 2, skipping index 0 and world 1 (Sandbox).
		int world_indx = 2;
		//For loop to find the total number of levels completed.
		for (int world_levels_count = GameEngine.m_worldLevelSystem.m_worldLevels.Count, n = world_indx; n < world_levels_count; n++) {
			for (int mission_indx = 0; mission_indx < GameEngine.m_worldLevelSystem.m_worldLevels [n].m_bMissionsCompleted.Count; mission_indx++) {
				//Check if each mission is completed or not. "Completed" is true, otherwise false.
				if (GameEngine.m_worldLevelSystem.m_worldLevels [n].m_bMissionsCompleted[mission_indx])
					count++;
			}
		}
		return count;
	}

	/**
     * Check if a specified level is completed or not. This method is primarily used for tasks that check if 
     * the current level, or other level has been completed or not.
     * 
     * @param world The world index to check. Note that world 0 is a reminder, world 1 is Sandbox.
     * @param level The level index to check. Note that level index 0 is the first level/mission.
     * 
     * @return Boolean value. True: Completed; false: Not completed, or the level mission state could not be found.
     */
	public bool checkLevelCompleted(int world, int level)
	{
		// An out-of-range world or level returns false instead of throwing.
		if (world >= 0 && world < m_worldLevels.Count && 
			level >= 0 && level < m_worldLevels[world].m_bMissionsCompleted.Count) 
		{
			return m_worldLevels[world].m_bMissionsCompleted[level];
		}
		return false;
	}

	/**
     * Check if a specified level is completed or not. This method is primarily used for tasks that check if 
     * the current level, or other level has been completed or not.
     * 
     * @param world The world index to check. Note that world 0 is a reminder, world 1 is Sandbox.
     * @param level The level index to check. Note that level index 0 is the first level/mission.
     * 
     * @return float value for seconds elapsed to complete the level mission.
     * Returns -1 on fail to find the timer, or if the mission is not completed yet.
     */
	public float getTimeCompletedInLevel(int world, int level)
	{
		// The range check uses the mission list, so m_completedTimers must be at least as long. A
		// stored negative value also means the level is not completed.
		if (world >= 0 && world < m_worldLevels.Count && 
			level >= 0 && level < m_worldLevels[world].m_bMissionsCompleted.Count) 
		{
			return m_worldLevels[world].m_completedTimers[level];
		}
		return -1f;
	}

	/**
     * The update method. Reserved for state machine and switch-case function.
     */
	public void Update ()
	{
		m_stateMachine.exec (null);
	}
}
