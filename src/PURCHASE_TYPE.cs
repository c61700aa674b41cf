/// <summary>
/// How a map editor item is bought. COIN and IAP have the values of ShopSystem's
/// PURCHASE_TYPE_COIN and PURCHASE_TYPE_REAL_MONEY; LOCKED items cannot be bought.
/// </summary>
public enum PURCHASE_TYPE
{
	LOCKED = 0,
	IAP = 1,
	COIN = 10
}
