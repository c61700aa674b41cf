/*
 * Runs the shop's item carousel on top of SlideableCoverBoxSelectionSystem, using that base
 * class's item list, current selection and cover boxes. Item codes are integers, and fixed tables
 * here give each code a purchase type and a coin price. A code that matches no table yields 0.
 * After any selection change or purchase, updateGUIDisplay reads the selected code and tells the
 * shop GUI which buttons, prices and texts to show. The two buy methods check the purchase type,
 * charge coins or go through the in-app store, record the item and save local data, then reselect
 * the item and refresh the GUI.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopSystem : SlideableCoverBoxSelectionSystem
{
    /// <summary>
    /// Purchase type codes returned by getItemPurchaseType. Any other value, including the 0
    /// returned for unlisted codes, matches no branch in updateGUIDisplay, so the purchase buttons
    /// are left as they were.
    /// </summary>
    public const int PURCHASE_TYPE_REAL_MONEY = 1;
    public const int PURCHASE_TYPE_COIN = 10;
    public const int PURCHASE_TYPE_QUEST_ONLY = 20;
    public const int PURCHASE_TYPE_COMBINED_REAL_MONEY_AND_QUEST_ONLY = 30;

    public ShopSystem() : base()
    {
    }

    /// <summary>
    /// Passes every argument unchanged to the base class; nothing shop-specific happens here.
    /// </summary>
    public override void Init(
            int nMaxItemDisplay,
            int nItemCategory,
            float itemWidth,
            float itemHeight,
            Vector3 displayPosition,
            Vector3 displayOrientation,
            Vector3 highlightPosition,
            float displayScale,
            float highlightScale,
            float highlightRotationSpeed,
            float cursorSensorMinY,
            float cursorSensorMaxY,
            float swipeDecayFactor)
    {
        base.Init(nMaxItemDisplay,
                nItemCategory,
                itemWidth,
                itemHeight,
                displayPosition,
                displayOrientation,
                highlightPosition,
                displayScale,
                highlightScale,
                highlightRotationSpeed,
                cursorSensorMinY,
                cursorSensorMaxY,
                swipeDecayFactor);
    }

    /// <summary>
    /// Fills m_itemList with every code (parts, then bodies, then coins) and copies them into the
    /// preload list. It then empties m_itemList, so the display list must be filled again, for
    /// example by createAllPartsBodyItems or createVirtualCoins, before selection indexes mean
    /// anything.
    /// </summary>
    public override void loadPreloadObjectTypes()
    {
        createItemAllObjects();
        for (int i = 0; i < m_itemList.Count; ++i)
        {
            m_preload_primaryTypes.Add(m_itemList[i]);
        }
        m_itemList.Clear();
    }

    /// <summary>
    /// Each _create method builds a new list on every call, so callers may change the result
    /// freely.
    /// </summary>
    public List<int> _createVirtualCoins()
    {
        return new List<int>() { 6001, 6000, 6010, 6020 };
    }

    public List<int> _createItemBodyObjects()
    {
        return new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11,
        1001, 1002, 1003, 1004, 1005, 1006, 1007
        ,50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71
        ,200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234
        , 6100, 6101, 6102, 6103
         };
    }

    public List<int> _createItemPartObjects()
    {
        return new List<int>() { 5300, 5200, 5700, 5701, 5900, 5201, 5500, 5750, 5400, 5401, 5600, 5601, 5800, 5801, 5710, 5550, 6200, 5301, 5951, 5950, 5952, 7100, 7000, 7001 };
    }

    /// <summary>
    /// AddRange appends, so calling this method or either of the two below on a non-empty list adds
    /// each code again. The order here decides which index each code gets in m_itemList, and
    /// therefore what m_currentSelection points at.
    /// </summary>
    public void createItemAllObjects()
    {
        m_itemList.AddRange(_createItemPartObjects());
        m_itemList.AddRange(_createItemBodyObjects());
        m_itemList.AddRange(_createVirtualCoins());
    }

    public void createAllPartsBodyItems()
    {
        m_itemList.AddRange(_createItemPartObjects());
        m_itemList.AddRange(_createItemBodyObjects());
    }

    public void createVirtualCoins()
    {
        m_itemList.AddRange(_createVirtualCoins());
    }

    /// <summary>
    /// Builds a separate list of bodies followed by parts, with no coin codes and without touching
    /// m_itemList.
    /// </summary>
    public List<int> createAllVirtualItemList()
    {
        List<int> altItemList = new List<int>();
        altItemList.AddRange(_createItemBodyObjects());
        altItemList.AddRange(_createItemPartObjects());
        return altItemList;
    }

    //--
    public int getItemPurchaseType(int itemType)
    {
        // Tests the code against fixed groups in order and returns at the first match, so a code
        // listed in two groups takes the type of the earlier group. Example: 5300 misses the body
        // groups, matches the part group and returns PURCHASE_TYPE_COIN; 6102 returns
        // PURCHASE_TYPE_REAL_MONEY; 99999 matches nothing and returns 0.
        if ((itemType == 0)
        || (itemType == 1)
        || (itemType == 2)
        || (itemType == 4)
        || (itemType == 5)
        || (itemType == 6)
        || (itemType == 7)
        || (itemType == 8)
        || (itemType == 9)
        || (itemType == 11)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 3)
        || (itemType == 10)
        )
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }

        if ((itemType == 200)
        || (itemType == 201)
        || (itemType == 202)
        || (itemType == 203)
        || (itemType == 204)
        || (itemType == 205)
        || (itemType == 206)
        || (itemType == 208)
        || (itemType == 209)
        || (itemType == 210)
        || (itemType == 211)
        || (itemType == 212)
        || (itemType == 213)
        || (itemType == 214)
        || (itemType == 215)
        || (itemType == 216)
        || (itemType == 217)
        || (itemType == 218)
        || (itemType == 219)
        || (itemType == 220)
        || (itemType == 221)
        || (itemType == 222)
        || (itemType == 223)
        || (itemType == 224)
        || (itemType == 225)
        || (itemType == 226)
        || (itemType == 227)
        || (itemType == 228)
        || (itemType == 229)

        || (itemType == 230)
        || (itemType == 231)
        || (itemType == 232)
        || (itemType == 233)
        || (itemType == 234)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 207)
        || (itemType == 208)
        || (itemType == 219)
        || (itemType == 222)
        )
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }

        if ((itemType == 5300)
        || (itemType == 5200)
        || (itemType == 5201)

        || (itemType == 5700)
        || (itemType == 5701)
        
        || (itemType == 5600)
        || (itemType == 5601)

        || (itemType == 5400)
        || (itemType == 5401)

        || (itemType == 5800)
        || (itemType == 5801)

        || (itemType == 5900)

        || (itemType == 5710)
        || (itemType == 5500)

        || (itemType == 5550)
        || (itemType == 5750)
        
        || (itemType == 6200)

        || (itemType == 6100)
        || (itemType == 6101)

        || (itemType == 5301)

        || (itemType == 5951)
        || (itemType == 5950)
        || (itemType == 5952)
        || (itemType == 7200)
        || (itemType == 7100)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 6102) || (itemType == 6103))
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }

        if ((itemType == 6001)
        || (itemType == 6000)
        || (itemType == 6010)
        || (itemType == 6020)
        )
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }

        if ((itemType == 52)
        || (itemType == 53)
        || (itemType == 56)
        || (itemType == 57)
        || (itemType == 58)
        || (itemType == 59)
        || (itemType == 60)
        || (itemType == 61)
        || (itemType == 62)
        || (itemType == 63)
        || (itemType == 64)
        || (itemType == 65)
        || (itemType == 66)
        || (itemType == 67)
        || (itemType == 68)
        || (itemType == 69)
        || (itemType == 70)
        || (itemType == 71)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 50)
        || (itemType == 51)
        || (itemType == 54)
        || (itemType == 55)
        )
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }

        if ((itemType == 1001)
        || (itemType == 1002)
        || (itemType == 1003)
        || (itemType == 1004)
        || (itemType == 1005)
        || (itemType == 1006)
        || (itemType == 1007)
        )
        {
            return PURCHASE_TYPE_REAL_MONEY;
        }
        
        if ((itemType == 7100)
        || (itemType == 7000)
        || (itemType == 7001)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 90000)
        || (itemType == 90001)
        || (itemType == 90002)
        || (itemType == 90003)
        || (itemType == 90004)
        || (itemType == 90005)
        || (itemType == 90006)
        || (itemType == 90007)
        || (itemType == 90008)
        || (itemType == 90009)

        || (itemType == 90010)
        || (itemType == 90011)
        || (itemType == 90012)
        || (itemType == 90013)
        || (itemType == 90014)
        || (itemType == 90015)
        || (itemType == 90016)
        || (itemType == 90017)
        || (itemType == 90018)
        || (itemType == 90019)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        if ((itemType == 90020)
        || (itemType == 90021)
        || (itemType == 90022)
        || (itemType == 90023)
        || (itemType == 90024)
        || (itemType == 90025)
        || (itemType == 90026)
        || (itemType == 90027)
        || (itemType == 90028)
        || (itemType == 90029)
        )
        {
            return PURCHASE_TYPE_COIN;
        }

        // Unlisted codes fall through to 0, which equals none of the PURCHASE_TYPE constants.
        return 0;
    }

    //--
    public int getProductCoinPrice(int itemType)
    {
        // Looks up a fixed coin price in one if-else chain. The first matching branch wins, and
        // any unlisted code keeps the starting value 0. Example: 5900 gives 2800, 233 gives 300,
        // and 6102 gives 0 because it is not in the chain.
        int coin_price = 0;

        if (itemType == 5300)
        {
            coin_price = 100;
        }
        else if (itemType == 5200)
        {
            coin_price = 200;
        }
        else if (itemType == 5201)
        {
            coin_price = 100;
        }
        else if (itemType == 5400)
        {
            coin_price = 250;
        }
        else if (itemType == 5401)
        {
            coin_price = 150;
        }
        else if (itemType == 5700)
        {
            coin_price = 120;
        }
        else if (itemType == 5701)
        {
            coin_price = 200;
        }
        else if (itemType == 5600)
        {
            coin_price = 150;
        }
        else if (itemType == 5601)
        {
            coin_price = 350;
        }
        else if (itemType == 5900)
        {
            coin_price = 2800;
        }
        else if (itemType == 5800)
        {
            coin_price = 400;
        }
        else if (itemType == 5801)
        {
            coin_price = 450;
        }
        else if (itemType == 5710)
        {
            coin_price= 650;
        }
        else if (itemType == 6200)
        {
            coin_price = 900;
        }
        else if (itemType == 5301)
        {
            coin_price = 600;
        }
        else if (itemType == 5750)
        {
            coin_price = 800;
        }
        else if (itemType == 5500)
        {
            coin_price = 650;
        }
        else if (itemType == 5550)
        {
            coin_price = 650;
        }
        else if (itemType == 6100)
        {
            coin_price = 7777;
        }
        else if (itemType == 6101)
        {
            coin_price = 7777;
        }
        else if (itemType == 5951)
        {
            coin_price = 3000;
        }
        else if (itemType == 5950)
        {
            coin_price = 2000;
        }
        else if (itemType == 5952)
        {
            coin_price = 3500;
        }
        else if (itemType == 7200)
        {
            coin_price = 950;
        }

        else if (itemType == 7100)
        {
            coin_price = 3000;
        }
        else if (itemType == 7000)
        {
            coin_price = 4000;
        }
        else if (itemType == 7001)
        {
            coin_price = 5000;
        }

        else if ((itemType == 200)
        || (itemType == 201)
        || (itemType == 202)
        || (itemType == 203)
        || (itemType == 204)
        || (itemType == 205)
        || (itemType == 206)
        || (itemType == 208)

        || (itemType == 209)
        || (itemType == 210)
        || (itemType == 211)
        || (itemType == 212)
        || (itemType == 213)
        || (itemType == 214)
        || (itemType == 215)
        || (itemType == 216)
        || (itemType == 217)
        || (itemType == 218)
        || (itemType == 219)
        || (itemType == 220)
        || (itemType == 221)
        || (itemType == 222)
        || (itemType == 223)

        || (itemType == 224)
        || (itemType == 225)
        || (itemType == 226)
        || (itemType == 227)
        || (itemType == 228)
        || (itemType == 229)
        || (itemType == 230)
        || (itemType == 231)
        || (itemType == 232)
        )
        {
            // Body codes 200 to 232 in this group cost 250; 233 and 234 have their own branch at
            // 300.
            coin_price = 250;
        }

        else if ((itemType == 233)
        || (itemType == 234)
        )
        {
            coin_price = 300;
        }

        else if ((itemType == 52)
        || (itemType == 53)
        || (itemType == 56)
        || (itemType == 57)
        || (itemType == 58)
        || (itemType == 59)
        || (itemType == 60)
        || (itemType == 61)
        || (itemType == 62)
        || (itemType == 63)
        || (itemType == 64)
        || (itemType == 65)
        || (itemType == 66)
        || (itemType == 67)
        || (itemType == 68)
        || (itemType == 69)
        || (itemType == 70)
        || (itemType == 71)
        )
        {
            coin_price = 250;
        }

        else if ((itemType == 0)
        || (itemType == 1)
        || (itemType == 2)
        || (itemType == 4)
        || (itemType == 5)
        || (itemType == 6)
        || (itemType == 7)
        || (itemType == 8)
        || (itemType == 9)
        || (itemType == 11)
        )
        {
            coin_price = 250;
        }


        return coin_price;
    }

    /// <summary>
    /// Rebuilds the GUI for the selected code. An out-of-range selection, including a negative
    /// index or an empty list, returns before anything changes. The name and description are
    /// written at the end whatever the purchase state.
    /// </summary>
    public void updateGUIDisplay()
    {
        if (m_itemList.Count <= this.m_currentSelection
        || m_currentSelection < 0)
        {
            return;
        }

        int itemType = m_itemList[m_currentSelection];

        bool bFoundInInventory = GameEngine.m_playerSystem.checkItemExists(itemType);

        // For codes 6001 and 6000, the cover box at the current selection is hidden on every
        // refresh, whether the item is owned or not.
        if (itemType == 6001
        || itemType == 6000)
        {
            hideCoverBox(m_currentSelection);
        }

        //demo
        GameEngine.m_demoSystem.destroyGUI();

        // Owned items get all four purchase buttons hidden, whatever their purchase type.
        if (bFoundInInventory)
        {
            //cover box, found in inventory
            GameEngine.m_shopGUISystem.hideBuyWithRealMoneyButton();
            GameEngine.m_shopGUISystem.hideQuestOnlyButton();
            GameEngine.m_shopGUISystem.hideBuyWithCoinButton();
            GameEngine.m_shopGUISystem.hideVideoToCoinButton();

            // The demo GUI was destroyed just above on this refresh. It is created again only for
            // an owned item that needs a demo, without background, close or reset button, and it
            // records the code it belongs to.
            if (GameEngine.m_demoSystem.checkDemoRequired(itemType))
            {
                GameEngine.m_demoSystem.createGUI();
                GameEngine.m_demoSystem.hideGUIBackground();
                GameEngine.m_demoSystem.hideGUICloseButton();
                GameEngine.m_demoSystem.hideGUIResetButton();

                GameEngine.m_demoSystem.m_demoItemType = itemType;
            }
        }
        else
        {
            //cover box, item unlock / lock purchase
            int purchaseType = getItemPurchaseType(itemType);
            // Coin items show the coin button with the price formatted by N0, which adds group
            // separators for the current culture, such as 2800 as 2,800 in en-US.
            if (purchaseType == PURCHASE_TYPE_COIN)
            {
                GameEngine.m_shopGUISystem.hideBuyWithRealMoneyButton();
                GameEngine.m_shopGUISystem.hideQuestOnlyButton();

                GameEngine.m_shopGUISystem.showBuyWithCoinButton();

                int myCoinPrice = getProductCoinPrice(itemType);
                GameEngine.m_shopGUISystem.setCoinPriceText(myCoinPrice.ToString("N0"));

                //video to coin
                if (GameEngine.m_playerSystem.m_money < myCoinPrice)
                {
                    // The video-to-coin button appears only when the player can't afford the item.
                    // Money 150 against a price of 200 shows it; money 200 hides it.
                    GameEngine.m_shopGUISystem.showVideoToCoinButton();
                }
                else
                {
                    GameEngine.m_shopGUISystem.hideVideoToCoinButton();
                }
            }
            else if (purchaseType == PURCHASE_TYPE_REAL_MONEY)
            {
                GameEngine.m_shopGUISystem.hideBuyWithCoinButton();
                GameEngine.m_shopGUISystem.hideQuestOnlyButton();
                GameEngine.m_shopGUISystem.hideVideoToCoinButton();

                GameEngine.m_shopGUISystem.showBuyWithRealMoneyButton();

                // The real-money label shows whatever price and currency string the store returns
                // for the code.
                string myPrice = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(itemType);
                GameEngine.m_shopGUISystem.setRealMoneyPriceText(myPrice);
            }
            else if (purchaseType == PURCHASE_TYPE_QUEST_ONLY)
            {
                //accomplish the task
                GameEngine.m_shopGUISystem.hideBuyWithCoinButton();
                GameEngine.m_shopGUISystem.hideBuyWithRealMoneyButton();
                GameEngine.m_shopGUISystem.hideVideoToCoinButton();

                GameEngine.m_shopGUISystem.showQuestOnlyButton();

            }
            else if (purchaseType == PURCHASE_TYPE_COMBINED_REAL_MONEY_AND_QUEST_ONLY)
            {
                //accomplish the task
                GameEngine.m_shopGUISystem.hideBuyWithCoinButton();
                // Shows both the quest button, labeled with the item's quest description, and the
                // real-money button with its store price.
                GameEngine.m_shopGUISystem.hideVideoToCoinButton();

                GameEngine.m_shopGUISystem.showQuestOnlyButton();

                string questDescription = GameEngine.m_languageSystem.getItemQuestDescription(itemType);
                GameEngine.m_shopGUISystem.setQuestDescription(questDescription);

                GameEngine.m_shopGUISystem.showBuyWithRealMoneyButton();

                string myPrice = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(itemType);
                GameEngine.m_shopGUISystem.setRealMoneyPriceText(myPrice);
            }
        }

        string productName = GameEngine.m_designerSystem.getObjectNameByType(itemType);
        GameEngine.m_shopGUISystem.setProductNameText(productName);

        string productDescription = GameEngine.m_designerSystem.getObjectDescriptionByType(itemType);

        GameEngine.m_shopGUISystem.setDescriptionText(productDescription);
    }

    /// <summary>
    /// Buys the selected item through the in-app store. Items whose physics type is 5000 take the
    /// consumable path and return at once, skipping the refresh at the end. Other items call
    /// buyUnlockedProduct and then ask the store straight away whether the item counts as
    /// purchased. Only if it does is the item added to the player, the items file saved and the
    /// cover box opened. Purchase types other than real money or combined do nothing but the
    /// refresh.
    /// </summary>
    public void buyProductWithRealMoney()
    {
        int itemType = m_itemList[m_currentSelection];

        int purchaseType = getItemPurchaseType(itemType);

        int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(itemType);

        if (purchaseType == PURCHASE_TYPE_REAL_MONEY
        || purchaseType == PURCHASE_TYPE_COMBINED_REAL_MONEY_AND_QUEST_ONLY
        )
        {
            if( physicsType == 5000)
            {
                GameEngine.m_storeIAP.buyConsumableProduct(itemType);
                return;
            }
            else
            {
                GameEngine.m_storeIAP.buyUnlockedProduct(itemType);

                if( GameEngine.m_storeIAP.checkItemPurchased(itemType))
                {
	                GameEngine.m_playerSystem.addItem(itemType);
                    VELBELIX_FileIOSystem.saveLocalData_Items();
	                openCoverBox(m_currentSelection);                
                }
                else
                {
                    //failed, continued
                }
            }
        }

        // Moves the carousel back onto the same code and redraws the buttons, so a completed
        // purchase shows the owned state.
        directMoveToSelectionItem(itemType);
        updateGUIDisplay();
    }

    /// <summary>
    /// Spends coins on the selected item only if it is sold for coins, not owned yet and
    /// affordable. Otherwise nothing changes except the refresh at the end. Example: money 300 and
    /// a price of 250 add the item and leave 50.
    /// </summary>
    public void buyProductWithCoin()
    {
        int itemType = m_itemList[m_currentSelection];

        int purchaseType = getItemPurchaseType(itemType);

        if (purchaseType == PURCHASE_TYPE_COIN)
        {
            if (!GameEngine.m_playerSystem.checkItemExists(itemType))
            {
                int myPrice = getProductCoinPrice(itemType);

                if (GameEngine.m_playerSystem.m_money >= myPrice)
                {
                    GameEngine.m_playerSystem.addItem(itemType);
                    // Both the coin total and the item list are saved after the change, so the
                    // saved coins and items stay in step.
                    GameEngine.m_playerSystem.consumeMoney(myPrice);

                    //save local files
                    VELBELIX_FileIOSystem.saveLocalData_CoinsOnly();
                    VELBELIX_FileIOSystem.saveLocalData_Items();

                    openCoverBox(m_currentSelection);

                    GameEngine.m_audioMoneySystem.playBuyWithCoins();
                }
            }
        }

        directMoveToSelectionItem(itemType);
        updateGUIDisplay();
    }

    //--
    public override bool Update()
    {
        // The base class reports whether the carousel changed this frame. The GUI is rebuilt only
        // then, while the video button animation advances on every call.
        bool bUpdate = base.Update();
        if (bUpdate)
        {
            updateGUIDisplay();
        }

        //ads animation on button

        GameEngine.m_shopGUISystem.animateVideoAdsButton();

        return bUpdate;
    }
}
