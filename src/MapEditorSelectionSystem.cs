/*
 * Drives the map editor's sliding item picker: it builds the fixed list of placeable object types,
 * keeps one display copy and one lock flag per type, and shows buy buttons and prices for the
 * selected item. The expected sequence is loadResources for the shared materials, Init to create
 * the flag list, loadPreloadObjectTypes to fill m_preload_primaryTypes and the flags, then
 * preloadPrefabs to create the display objects. m_preload_primaryTypes, m_bUnlockedItems and
 * m_preload_prefabs are parallel lists read by the same index, so a type's flag and display object
 * sit at its position in the type list. Unlocking, by coins, by real money or by restoring store
 * purchases, sets the flag, swaps the display material from the locked one to the item's own,
 * saves the unlocked map items, and refreshes the GUI.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Extends the base slider with lock state, material swapping and the coin or store purchase flow
/// for map editor items.
/// </summary>
public class MapEditorSelectionSystem : SlideableSelectionSystem
{
    /// <summary>
    /// One flag per entry of m_preload_primaryTypes, at the same index; true means the item can be
    /// used without buying it.
    /// </summary>
    public List<bool> m_bUnlockedItems;

    //! unlocked terrain with grass, colored materials for unlocked people
    public static Material m_material_locked; 
    /// <summary>
    /// These are static, so every instance shares them; they stay null until loadResources runs, so
    /// call it before preloading or unlocking anything.
    /// </summary>
    public static Material m_material_unlocked_terrain;
    public static Material m_material_unlocked_human1;
    public static Material m_material_unlocked_human2;
    public static Material m_material_unlocked_human3;
    public static Material m_material_unlocked_human4;
    public static Material m_material_unlocked_human5;
    public static Material m_material_unlocked_human6;
    public static Material m_material_unlocked_human7;

    public MapEditorSelectionSystem()
    {
    }

    /// <summary>
    /// Resources.Load looks each asset up by path under a Resources folder and returns null when
    /// the path is not found, which would leave that material field null.
    /// </summary>
    public void loadResources()
    {
        m_material_locked = Resources.Load<Material>("Materials/MapEditorLockedItem");
        m_material_unlocked_terrain = Resources.Load<Material>("Materials/TerrainTexture");
        m_material_unlocked_human1 = Resources.Load<Material>("Materials/HumanTexture1");
        m_material_unlocked_human2 = Resources.Load<Material>("Materials/HumanTexture2");
        m_material_unlocked_human3 = Resources.Load<Material>("Materials/HumanTexture3");
        m_material_unlocked_human4 = Resources.Load<Material>("Materials/HumanTexture4");
        m_material_unlocked_human5 = Resources.Load<Material>("Materials/HumanTexture5");
        m_material_unlocked_human6 = Resources.Load<Material>("Materials/HumanTexture6");
        m_material_unlocked_human7 = Resources.Load<Material>("Materials/HumanTexture7");
    }

    /// <summary>
    /// Passes every layout and input setting to the base slider unchanged; this override only adds
    /// the unlock flag list.
    /// </summary>
    public override void Init(int nMaxItemDisplay, int nItemCategory, float itemWidth, float itemHeight,
        Vector3 displayPosition, Vector3 displayOrientation, Vector3 highlightPosition,
        float displayScale, float highlightScale, float highlightRotationSpeed,
        float cursorSensorMinY, float cursorSensorMaxY, float swipeDecayFactor)
    {
        base.Init(nMaxItemDisplay, nItemCategory, itemWidth, itemHeight,
                displayPosition, displayOrientation, highlightPosition, displayScale, highlightScale, highlightRotationSpeed,
                cursorSensorMinY, cursorSensorMaxY, swipeDecayFactor);

        // Must run before loadPreloadObjectTypes, which appends to this list and would throw on a
        // null list; calling Init again discards all earlier flags.
        m_bUnlockedItems = new List<bool>();
    }

    /// <summary>
    /// Uses m_itemList only as a scratch list: the four create methods append their type IDs in
    /// this order, the IDs are copied into m_preload_primaryTypes, and the scratch list is emptied.
    /// </summary>
    public override void loadPreloadObjectTypes()
    {
        // create the items for the list

        // the design games sets have to be in order of objecttype due to the recursive tunnel generation searching the game set
        // terrain objects need to set machine terrain objects with same set name towards the end of the set        
        createItemTerrainObjects();
        createItemPeopleObjects();
        createItemRescuePoints();
        createItemPlatformObjects();
        // Appends one type and one flag per item, so the two lists keep the same length and index
        // order as long as both start empty or equal in length.
        for (int i = 0; i < m_itemList.Count; i++)
        {
            m_preload_primaryTypes.Add(m_itemList[i]);
            int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(m_itemList[i]);
            // Only rescue points start unlocked; terrain, humans and platforms all begin locked
            // until bought or restored.
            if (physicsType == (int)PHYSICS_OBJECT_TYPE.RESCUE_POINT)
            {
                m_bUnlockedItems.Add(true);
            }
            else
            {
                m_bUnlockedItems.Add(false);
            }
        }
        // After this clear, updateGUIDisplay and both buy methods find nothing to index until
        // m_itemList is filled again.
        m_itemList.Clear();
    }

    /// <summary>
    /// Appends 88 consecutive terrain type IDs, 10000 through 10087, grouped in fours with a few
    /// groups of three.
    /// </summary>
    public void createItemTerrainObjects()
    {
        m_itemList.Add(10000);
        m_itemList.Add(10001);
        m_itemList.Add(10002);
        m_itemList.Add(10003);

        m_itemList.Add(10004);
        m_itemList.Add(10005);
        m_itemList.Add(10006);
        m_itemList.Add(10007);

        m_itemList.Add(10008);
        m_itemList.Add(10009);
        m_itemList.Add(10010);
        m_itemList.Add(10011);

        m_itemList.Add(10012);
        m_itemList.Add(10013);
        m_itemList.Add(10014);
        m_itemList.Add(10015);

        m_itemList.Add(10016);
        m_itemList.Add(10017);
        m_itemList.Add(10018);
        m_itemList.Add(10019);

        m_itemList.Add(10020);
        m_itemList.Add(10021);
        m_itemList.Add(10022);
        m_itemList.Add(10023);

        m_itemList.Add(10024);
        m_itemList.Add(10025);
        m_itemList.Add(10026);
        m_itemList.Add(10027);

        m_itemList.Add(10028);
        m_itemList.Add(10029);
        m_itemList.Add(10030);
        m_itemList.Add(10031);

        m_itemList.Add(10032);
        m_itemList.Add(10033);
        m_itemList.Add(10034);
        m_itemList.Add(10035);

        m_itemList.Add(10036);
        m_itemList.Add(10037);
        m_itemList.Add(10038);
        m_itemList.Add(10039);

        m_itemList.Add(10040);
        m_itemList.Add(10041);
        m_itemList.Add(10042);
        m_itemList.Add(10043);

        m_itemList.Add(10044);
        m_itemList.Add(10045);
        m_itemList.Add(10046);
        m_itemList.Add(10047);

        m_itemList.Add(10048);
        m_itemList.Add(10049);
        m_itemList.Add(10050);

        m_itemList.Add(10051);
        m_itemList.Add(10052);
        m_itemList.Add(10053);
        m_itemList.Add(10054);

        m_itemList.Add(10055);
        m_itemList.Add(10056);
        m_itemList.Add(10057);
        m_itemList.Add(10058);

        m_itemList.Add(10059);
        m_itemList.Add(10060);
        m_itemList.Add(10061);
        m_itemList.Add(10062);

        m_itemList.Add(10063);
        m_itemList.Add(10064);
        m_itemList.Add(10065);
        m_itemList.Add(10066);

        m_itemList.Add(10067);
        m_itemList.Add(10068);
        m_itemList.Add(10069);

        m_itemList.Add(10070);
        m_itemList.Add(10071);
        m_itemList.Add(10072);
        m_itemList.Add(10073);

        m_itemList.Add(10074);
        m_itemList.Add(10075);
        m_itemList.Add(10076);
        m_itemList.Add(10077);

        m_itemList.Add(10078);
        m_itemList.Add(10079);
        m_itemList.Add(10080);
        m_itemList.Add(10081);

        m_itemList.Add(10082);
        m_itemList.Add(10083);
        m_itemList.Add(10084);
        m_itemList.Add(10085);

        m_itemList.Add(10086);
        m_itemList.Add(10087);
    }

    /// <summary>
    /// Appends the seven human types 8000 through 8006; unlockItem and updateAllUnlockedItems pick
    /// one of the seven human materials for each of these IDs.
    /// </summary>
    public void createItemPeopleObjects()
    {
        m_itemList.Add(8000);
        m_itemList.Add(8001);
        m_itemList.Add(8002);
        m_itemList.Add(8003);
        m_itemList.Add(8004);
        m_itemList.Add(8005);
        m_itemList.Add(8006);
    }

    /// <summary>
    /// The single rescue point type, which loadPreloadObjectTypes marks unlocked from the start.
    /// </summary>
    public void createItemRescuePoints()
    {
        m_itemList.Add(20000);
    }

    /// <summary>
    /// Appends ten platform types in a deliberate order that is not numeric, so
    /// m_preload_primaryTypes follows this order and not the ID values.
    /// </summary>
    public void createItemPlatformObjects()
    {
        // ground platforms last due to consumables are created based on offset to the set of platforms
        m_itemList.Add(9500);
        m_itemList.Add(9501);
        m_itemList.Add(9502);

        // Each group here is listed after the 95xx group; keep the grouping if new platform IDs
        // are added, since index order follows call order.
        m_itemList.Add(9000);
        m_itemList.Add(9001);

        m_itemList.Add(9102);
        m_itemList.Add(9100);
        m_itemList.Add(9101);

        // add these last due to free floating
        m_itemList.Add(9103);
        m_itemList.Add(9104);
    }
    //-----------------------------------------------
    // unlock item
    //-----------------------------------------------
    public void unlockItem(int itemType, bool bSetActive=false)
    {
        // Scans every entry instead of stopping at the first, so each position holding this type
        // is unlocked; a type not in the list changes nothing.
        for (int i = 0; i < m_preload_primaryTypes.Count; i++)
        {
            if (itemType == m_preload_primaryTypes[i])
            {
                m_bUnlockedItems[i] = true;
                int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(itemType);

                // quick activate and deactivate to update that material
                m_preload_prefabs[i].SetActive(true);
                // The material can only be changed after the object is switched on above; only
                // terrain and human types get a new material, other types keep the one they have.
                if (physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
                {
                    MeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>();
                    meshRenderer.material = m_material_unlocked_terrain; // Unlocked material
                }
                else if (physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
                {
                    // Human visuals sit one level deeper than terrain visuals, under the first
                    // child of "Visual", and use a skinned renderer instead of a plain mesh
                    // renderer.
                    SkinnedMeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetChild(0).GetComponentInChildren<SkinnedMeshRenderer>();
                    // Maps 8000 to human1, 8001 to human2, and so on up to 8006 to human7; a human
                    // type outside that range keeps its current material.
                    if (itemType == 8000)
                    {
                        meshRenderer.material = m_material_unlocked_human1;
                    }
                    else if (itemType == 8001)
                    {
                        meshRenderer.material = m_material_unlocked_human2;
                    }
                    else if (itemType == 8002)
                    {
                        meshRenderer.material = m_material_unlocked_human3;
                    }
                    else if (itemType == 8003)
                    {
                        meshRenderer.material = m_material_unlocked_human4;
                    }
                    else if (itemType == 8004)
                    {
                        meshRenderer.material = m_material_unlocked_human5;
                    }
                    else if (itemType == 8005)
                    {
                        meshRenderer.material = m_material_unlocked_human6;
                    }
                    else if (itemType == 8006)
                    {
                        meshRenderer.material = m_material_unlocked_human7;
                    }
                }
                // Leaves the object active only when bSetActive is true, so with the default false
                // an object that was showing before the call ends up hidden.
                m_preload_prefabs[i].SetActive(bSetActive);
            }
        }        
    }   

    //! The main system of when running the game is to start with preloading objects into a pool to be enabled/disabled
    public virtual void preloadPrefabs(int bgnIndex, int endIndex)
    {
        // Processes the half-open range [bgnIndex, endIndex) of m_preload_primaryTypes; objects
        // are added to the end of m_preload_prefabs, so their list index matches i only when
        // ranges are loaded in order starting at 0.
        for (int i = bgnIndex; i < endIndex; i++)
        {
            // Creates a full physics object of this type at the origin; everything below strips it
            // back to a display copy.
            GameObject go = GameEngine.createPhysicsObjectsAt(m_preload_primaryTypes[i], 0,0, Vector3.zero, 0, false, true);
            // Puts the root and, through the recursive call on each child, every descendant on the
            // "UI" layer so the whole copy renders with the rest of the picker.
            go.layer = LayerMask.NameToLayer("UI");
            for (int ii = 0; ii < go.transform.childCount; ii++)
            {
                go.transform.GetChild(ii).recursiveSetLayer(go.layer);
            }
            // Items are laid out in a row along x, one item width apart: with an item width of 2,
            // index 3 sits at x = 6, while y and z come from the display position.
            go.transform.position = new Vector3(i * m_itemWidth, m_itemDisplayPosition.y, m_itemDisplayPosition.z );
            // Rotate applies the display orientation as Euler angles on top of whatever rotation
            // the created object already has.
            go.transform.Rotate(m_itemDisplayOrientation);
            go.transform.localScale = m_normalScale;

            // set the material onto the object
            int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(m_preload_primaryTypes[i]);
            // Every new copy starts with the locked material whatever its flag says, so
            // updateAllUnlockedItems has to run afterwards to show the unlocked items correctly.
            if (physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
            {                
                MeshRenderer meshRenderer = go.transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>();
                meshRenderer.material = m_material_locked;
            }
            else if (physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
            {
                SkinnedMeshRenderer meshRenderer = go.transform.FindChild("Visual").GetChild(0).GetComponentInChildren<SkinnedMeshRenderer>();
                meshRenderer.material = m_material_locked;
            }

            // don't need until specific configurations
            GameObject.DestroyImmediate(go.GetComponent<SpringJoint>());
            // DestroyImmediate removes both components at once instead of at the end of the frame,
            // so the clean-up loops below no longer see them.
            GameObject.DestroyImmediate(go.GetComponent<PhysicsObject>());            

            m_preload_prefabs.Add(go);
        }

        // remove all constant forces
        for (int i = 0; i < m_preload_prefabs.Count; i++)
        {
            // This loop and the three after it cover the whole m_preload_prefabs list, not only
            // the range just created, so objects from earlier calls are processed again.
            m_preload_prefabs[i].transform.removeAllConstantForces();
        }

        // remove all the configurable joints
        for (int i = 0; i < m_preload_prefabs.Count; i++)
        {
            m_preload_prefabs[i].transform.removeAllConfigurableJoints();
        }

        // remove all the colliders, and rigid body components that are direct children from within the prefab
        for (int i = 0; i < m_preload_prefabs.Count; i++)
        {
            // Removes colliders and rigid bodies so the display copies don't collide with each
            // other or fall under gravity.
            m_preload_prefabs[i].transform.removeAllCollidersRigidBody();
        }

        // deactivate the preloaded items
        for (int i = 0; i < m_preload_prefabs.Count; i++)
        {
            // Every preloaded copy ends hidden, including any shown before this call; the base
            // slider is left to switch them on for display.
            m_preload_prefabs[i].SetActive(false);
        }
    }
    
    /// <summary>
    /// Linear search that returns the flag at the first matching position.
    /// </summary>
    public bool checkItemUnlocked(int itemType)
    {
        for (int i = 0; i < m_preload_primaryTypes.Count; i++)
        {
            if (m_preload_primaryTypes[i] == itemType)
            {
                return m_bUnlockedItems[i];
            }
        }
        // A type that was never preloaded counts as locked.
        return false;
    }

    /// <summary>
    /// Re-applies the material for every flag, locked or unlocked, so it can bring the display in
    /// line after preloading or after flags change in bulk.
    /// </summary>
    public void updateAllUnlockedItems()
    {
        // Runs over the flag count and reads the type and prefab lists at the same index, so both
        // must hold at least as many entries as m_bUnlockedItems.
        for (int i = 0; i < m_bUnlockedItems.Count; i++)
        {
            int itemType = m_preload_primaryTypes[i];
            int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(itemType);
            // Records whether the object was already showing so it can be put back exactly as it
            // was, unlike unlockItem, which forces a chosen active state.
            bool bWasActive = true;

            // quick activate and deactivate to update that material
            if (!m_preload_prefabs[i].transform.gameObject.activeSelf)
            {
                m_preload_prefabs[i].transform.gameObject.SetActive(true);
                bWasActive = false;
            }
            // The locked branch only handles terrain and human types; other types keep whatever
            // material they were created with.
            if (!m_bUnlockedItems[i])
            {
                if (physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
                {
                    MeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>();
                    meshRenderer.material = m_material_locked;
                } 
                else if (physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
                {
                    SkinnedMeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetChild(0).GetComponentInChildren<SkinnedMeshRenderer>();
                    meshRenderer.material = m_material_locked;
                }
            }
            else 
            {
                if (physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
                {
                    MeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>();
                    meshRenderer.material = m_material_unlocked_terrain; // Unlocked material
                }
                else if (physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
                {
                    SkinnedMeshRenderer meshRenderer = m_preload_prefabs[i].transform.FindChild("Visual").GetChild(0).GetComponentInChildren<SkinnedMeshRenderer>();
                    if (itemType == 8000)
                    {
                        meshRenderer.material = m_material_unlocked_human1;
                    }
                    else if (itemType == 8001)
                    {
                        meshRenderer.material = m_material_unlocked_human2;
                    }
                    else if (itemType == 8002)
                    {
                        meshRenderer.material = m_material_unlocked_human3;
                    }
                    else if (itemType == 8003)
                    {
                        meshRenderer.material = m_material_unlocked_human4;
                    }
                    else if (itemType == 8004)
                    {
                        meshRenderer.material = m_material_unlocked_human5;
                    }
                    else if (itemType == 8005)
                    {
                        meshRenderer.material = m_material_unlocked_human6;
                    }
                    else if (itemType == 8006)
                    {
                        meshRenderer.material = m_material_unlocked_human7;
                    }
                }
            }

            // return back to normal if it was not active before
            if (!bWasActive)
            {
                // Hides the object again only if it was switched on just for this material change.
                m_preload_prefabs[i].transform.gameObject.SetActive(false);
            }
        }  
    }

    /// <summary>
    /// Refreshes the name label and the buy buttons for the item under the selection cursor.
    /// </summary>
    public void updateGUIDisplay()
    {
        // An empty list or a selection outside it, such as -1, leaves the GUI unchanged.
        if (m_itemList.Count <= m_currentSelection || m_currentSelection < 0)
            return;

        int selectedItemType = m_itemList[m_currentSelection];
        string name = GameEngine.m_designerSystem.getObjectNameByType(selectedItemType);
        GameEngine.m_mapEditorSystem.m_GUI.setItemDisplayName(name);

        // Both buy buttons are hidden for an item that is already owned.
        bool bUnlockedCheck = checkItemUnlocked(selectedItemType);
        if (bUnlockedCheck) // item is unlocked
        {
            GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithCoin();
            GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithRealMoney();
        }
        else // item is locked
        {
            // Only COIN and IAP change the buttons; for any other purchase type, such as LOCKED,
            // the buttons are left as they were.
            int purchaseType = getItemPurchaseType(selectedItemType);
            if (purchaseType == (int)PURCHASE_TYPE.COIN)
            {
                GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithRealMoney();
                GameEngine.m_mapEditorSystem.m_GUI.showButtonBuyWithCoin();
                int coinValue = getProductCoinPrice(selectedItemType);
                // The "N0" format gives a whole number with group separators for the current
                // culture, for example 1000 shows as "1,000" in US English.
                GameEngine.m_mapEditorSystem.m_GUI.setCoinPriceText(coinValue.ToString("N0"));
            }
            else if (purchaseType == (int)PURCHASE_TYPE.IAP)
            {
                GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithCoin();
                GameEngine.m_mapEditorSystem.m_GUI.showButtonBuyWithRealMoney();
                // Get the Display Price & Currency from the game store
                String priceString = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(selectedItemType);
                // The price text comes from the store as one ready-made string, and this class
                // does not format it.
                GameEngine.m_mapEditorSystem.m_GUI.setRealMoneyPriceText(priceString);
            }
        }        
    }

    /// <summary>
    /// Maps a type ID to how it can be bought by checking fixed ID lists in turn; the first list
    /// that holds the ID decides the result.
    /// </summary>
    public int getItemPurchaseType(int itemType)
    {
        // coin priced items
        if (itemType == 10000 || itemType == 10001 || itemType == 10002 || itemType == 10003 ||
            itemType == 10004 || itemType == 10005 || itemType == 10006 || itemType == 10007 ||
            itemType == 10008 || itemType == 10009 || itemType == 10010 || itemType == 10011 ||

            itemType == 10012 || itemType == 10013 || itemType == 10014 || itemType == 10015 ||
            itemType == 10016 || itemType == 10017 || itemType == 10018 || itemType == 10019 ||
            itemType == 10020 || itemType == 10021 || itemType == 10022 || itemType == 10023 ||
            itemType == 10024 || itemType == 10025 || itemType == 10026 || itemType == 10027 ||
            itemType == 10028 || itemType == 10029 || itemType == 10030 || itemType == 10031 ||

            itemType == 10032 || itemType == 10033 || itemType == 10034 || itemType == 10035 ||
            itemType == 10036 || itemType == 10037 || itemType == 10038 || itemType == 10039 ||
            itemType == 10040 || itemType == 10041 || itemType == 10042 || itemType == 10043 ||
            itemType == 10044 || itemType == 10045 || itemType == 10046 || itemType == 10047 ||
            itemType == 10048 || itemType == 10049 || itemType == 10050 ||

            itemType == 10051 || itemType == 10052 || itemType == 10053 || itemType == 10054 ||
            itemType == 10055 || itemType == 10056 || itemType == 10057 || itemType == 10058 ||
            itemType == 10059 || itemType == 10060 || itemType == 10061 || itemType == 10062 ||
            itemType == 10063 || itemType == 10064 || itemType == 10065 || itemType == 10066 ||
            itemType == 10067 || itemType == 10068 || itemType == 10069 ||

            itemType == 10070 || itemType == 10071 || itemType == 10072 || itemType == 10073 ||
            itemType == 10074 || itemType == 10075 || itemType == 10076 || itemType == 10077 ||
            itemType == 10078 || itemType == 10079 || itemType == 10080 || itemType == 10081 ||
            itemType == 10082 || itemType == 10083 || itemType == 10084 || itemType == 10085 ||
            itemType == 10086 || itemType == 10087)
        {
            return (int)PURCHASE_TYPE.COIN;
        }

        // All seven human types are sold for coins.
        if (itemType == 8000 || itemType == 8001 || itemType == 8002 ||
            itemType == 8003 || itemType == 8004 || itemType == 8005 ||
            itemType == 8006)
        {
            return (int)PURCHASE_TYPE.COIN;
        }

        // coin priced vessels and geysers
        if (itemType == 9500 || itemType == 9502 ||
            itemType == 9501)
        {
            // The 9500 to 9502 group is also a coin purchase.
            return (int)PURCHASE_TYPE.COIN;
        }

        // coin priced platforms
        if (itemType == 9103 || itemType == 9100 ||
            itemType == 9101 || itemType == 9001 ||
            itemType == 9000)
        {
            return (int)PURCHASE_TYPE.COIN;
        }

        // IAP priced items
        if (itemType == 9104 || itemType == 9102)
        {
            // Only these two platform IDs are sold through the store; getProductCoinPrice returns
            // 0 for them.
            return (int)PURCHASE_TYPE.IAP;
        }

        // Every ID not listed above, including the rescue point 20000, falls through to LOCKED,
        // and updateGUIDisplay then shows no buy button for it.
        return (int)PURCHASE_TYPE.LOCKED;
    }

    /// <summary>
    /// Fixed coin price per type ID, checked group by group; the checks do not overlap, so their
    /// order does not change the result.
    /// </summary>
    public int getProductCoinPrice(int itemType)
    {
        // basic terrain and singles cost 100 coins
        if (itemType == 10000 || itemType == 10001 ||
        itemType == 10002 || itemType == 10003)
        {
            // The terrain prices rise by group: 10000 to 10003 cost 100, 10004 to 10007 cost 150,
            // 10008 to 10011 cost 200, 10012 to 10031 cost 300 and 10032 to 10087 cost 500.
            return 100;
        }

        // terrain with double retractions and boarders cost 150 coins
        if (itemType == 10004 || itemType == 10005 ||
        itemType == 10006 || itemType == 10007)
        {
            return 150;
        }

        // terrain with spinners and 4way plus rocks cost 200 coins
        if (itemType == 10008 || itemType == 10009 ||
            itemType == 10010 || itemType == 10011)
        {
            return 200;
        }

        // curved and slant terrain tubing cost 300 coins
        if (itemType == 10012 || itemType == 10013 ||
            itemType == 10014 || itemType == 10015 ||

            itemType == 10016 || itemType == 10017 ||
            itemType == 10018 || itemType == 10019 ||

            itemType == 10020 || itemType == 10021 ||
            itemType == 10022 || itemType == 10023 ||

            itemType == 10024 || itemType == 10025 ||
            itemType == 10026 || itemType == 10027 ||

            itemType == 10028 || itemType == 10029 ||
            itemType == 10030 || itemType == 10031)
        {
            return 300;
        }

        // terrain cannons, blower, funnel, 2 way junction, and decor tubing cost 500 coins
        if (itemType == 10032 || itemType == 10033 ||
            itemType == 10034 || itemType == 10035 ||

            itemType == 10036 || itemType == 10037 ||
            itemType == 10038 || itemType == 10039 ||

            itemType == 10040 || itemType == 10041 ||
            itemType == 10042 || itemType == 10043 ||

            itemType == 10044 || itemType == 10045 ||
            itemType == 10046 || itemType == 10047 ||

            itemType == 10048 || itemType == 10049 ||
            itemType == 10050 ||

            itemType == 10051 || itemType == 10052 ||
            itemType == 10053 || itemType == 10054 ||

            itemType == 10055 || itemType == 10056 ||
            itemType == 10057 || itemType == 10058 ||

            itemType == 10059 || itemType == 10060 ||
            itemType == 10061 || itemType == 10062 ||

            itemType == 10063 || itemType == 10064 ||
            itemType == 10065 || itemType == 10066 ||

            itemType == 10067 || itemType == 10068 ||
            itemType == 10069 ||

            itemType == 10070 || itemType == 10071 ||
            itemType == 10072 || itemType == 10073 ||

            itemType == 10074 || itemType == 10075 ||
            itemType == 10076 || itemType == 10077 ||

            itemType == 10078 || itemType == 10079 ||
            itemType == 10080 || itemType == 10081 ||

            itemType == 10082 || itemType == 10083 ||
            itemType == 10084 || itemType == 10085 ||

            itemType == 10086 || itemType == 10087)
        {
            return 500;
        }

        // humans with double jump, wingers, helicorpter, thruster, jetpacker, bubbler, fireball
        if (itemType == 8000)
        {
            // Human prices rise with the ID: 8000 costs 100, 8001 costs 200, 8002 costs 400, 8003
            // costs 700, and 8004 through 8006 cost 1000 each.
            return 100;
        }
        if (itemType == 8001)
        {
            return 200;
        }
        if (itemType == 8002)
        {
            return 400;
        }
        if (itemType == 8003)
        {
            return 700;
        }

        if (itemType == 8004)
        {
            return 1000;
        }
        if (itemType == 8005)
        {
            return 1000;
        }
        if (itemType == 8006)
        {
            return 1000;
        }

        // vessels, geysers cost 500 coins
        if (itemType == 9500 || itemType == 9502 ||
            itemType == 9501)
        {
            return 500;
        }

        // springboard, bouncer, motorbike, golfcart, windmill cost 2000 coins
        if (itemType == 9103 || itemType == 9100 ||
            itemType == 9101 || itemType == 9001 ||
            itemType == 9000)
        {
            return 2000;
        }

        // Any type without a coin price, such as the store items 9102 and 9104, returns 0.
        return 0;
    }

    // attempt to buy an item with real money using IAP. Attaches the real money version instead of coins...
    public void buyProductWithRealMoney()
    {
        // Unlike updateGUIDisplay this does not check the range first, so m_currentSelection must
        // point into m_itemList or the indexing throws.
        int selectedItemType = m_itemList[m_currentSelection];
        GameEngine.m_storeIAP.buyUnlockedProduct(selectedItemType); // buy the item from the IAP system

        // Whether the item counts as bought is read from the store right after the buy call; only
        // a true result unlocks and saves it.
        if (GameEngine.m_storeIAP.checkItemPurchased(selectedItemType))
        {
            UnityEngine.Debug.Log("Item Purchased Successfully!");

            // unlock the item
            unlockItem(selectedItemType, true);

            // Save the locally unlocked item to file
            VELBELIX_FileIOSystem.saveLocalData_MapItems();
        }
        else
        {
            UnityEngine.Debug.Log("Item Failed to Purchased!");
        }
        // Runs whether or not the purchase went through, so the slider returns to the item and the
        // buttons show its current state.
        directMoveToSelectionItem(selectedItemType);
        updateGUIDisplay();
    }


    /// <summary>
    /// Buys the selected item with coins when it is a coin item, still locked and affordable;
    /// otherwise nothing is charged or unlocked, but the view is still refreshed.
    /// </summary>
    public void buyProductWithCoin()
    {
        // Needs the same valid m_currentSelection as the real money purchase, since there is no
        // range check here either.
        int selectedItemType = m_itemList[m_currentSelection];
        int purchaseType = getItemPurchaseType(selectedItemType);
        // Store-only and LOCKED items are ignored here even if the coin button were pressed.
        if (purchaseType == (int)PURCHASE_TYPE.COIN)
        {
            // Unlocked Item - attempt to purchase the prefab with coins
            if (!checkItemUnlocked(selectedItemType))
            {
                int cost = getProductCoinPrice(selectedItemType);
                // The balance must cover the whole price; with 250 coins a 300 coin item is not
                // bought, while with exactly 300 it is and the balance drops to 0.
                if (GameEngine.m_playerSystem.m_money >= cost)
                {
                    // Deduct the coin cost
                    GameEngine.m_playerSystem.consumeMoney(cost);
                    // unlock the item
                    unlockItem(selectedItemType, true);
                    // save the file data...
                    VELBELIX_FileIOSystem.saveLocalData_CoinsOnly();
                    // The coin balance is saved before the unlocked item list.
                    VELBELIX_FileIOSystem.saveLocalData_MapItems();
                    // Play 'Purchase with Coins' Sound
                    GameEngine.m_audioMoneySystem.playBuyWithCoins();
                }
            }            
        }
        // Keeps the bought item in view and updates the buttons, which are hidden after a
        // successful purchase.
        directMoveToSelectionItem(selectedItemType);
        updateGUIDisplay();
    }

    // attempt to restore all the IAP items. 
    public void restorePurchasedItems()
    {
        // This is the same list object as m_preload_primaryTypes, not a copy, so the loop sees
        // every preloaded type.
        List<int> preloadList = m_preload_primaryTypes;
        // Makes sure the unlocked item list is saved at most once, and only when at least one item
        // was newly unlocked.
        bool bSavePurchases = false;
        for (int i = 0; i < preloadList.Count; i++)
        {
            if (GameEngine.m_storeIAP.checkItemPurchased(preloadList[i]))
            {
                if (!checkItemUnlocked(preloadList[i]))
                {
                    // unlock the item of the purchased real money iap
                    unlockItem(preloadList[i], false);
                    bSavePurchases = true;
                }
            }
        }
        // Save the locally unlocked item to file
        if(bSavePurchases)
            VELBELIX_FileIOSystem.saveLocalData_MapItems();

        // unlockItem with false leaves each restored item hidden, so all materials and active
        // states are refreshed in one pass afterwards.
        updateAllUnlockedItems();
        updateGUIDisplay();
    }
    /// <summary>
    /// Runs the base slider update and refreshes the item GUI only when the base reports true, then
    /// passes the same value on to the caller.
    /// </summary>
    public override bool Update()
    {
        bool bRet = base.Update();
        if (bRet)
        {
            updateGUIDisplay();
        }

        return bRet;
    }
}
