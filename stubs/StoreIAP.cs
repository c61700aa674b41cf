// Stand-in for StoreIAP, the game's door to the app store's billing service (no store here): every purchase stays unpaid.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Billing stand-in. No purchase ever completes: checkItemPurchased is false for every item type
/// unless a test has recorded a purchase itself through recordPurchaseForTest. Prices are a
/// placeholder text.
/// </summary>
public class StoreIAP
{
	// item types recorded as purchased by a test's own call
	private List<int> m_purchasedItemTypes = new List<int>();

	// --------------------------------------------------------------------------

	public StoreIAP()
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// For tests only: records that the store reports this item type as purchased.
	/// </summary>
	public void recordPurchaseForTest(int itemType)
	{
		if(m_purchasedItemTypes.Contains(itemType) == false)
		{
			m_purchasedItemTypes.Add(itemType);
		}
	}

	// --------------------------------------------------------------------------

	public bool checkItemPurchased(int itemType)
	{
		return m_purchasedItemTypes.Contains(itemType);
	}

	// --------------------------------------------------------------------------

	public void buyUnlockedProduct(int itemType)
	{
		Debug.Log("StoreIAP: the purchase of item " + itemType + " was not completed (no store).");
	}

	// --------------------------------------------------------------------------

	public void buyConsumableProduct(int itemType)
	{
		Debug.Log("StoreIAP: the purchase of item " + itemType + " was not completed (no store).");
	}

	// --------------------------------------------------------------------------

	public string getProductPriceAndCurrencyByItemType(int itemType)
	{
		return "--";
	}

	// --------------------------------------------------------------------------

}
