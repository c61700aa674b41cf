/// <summary>
/// One item the player owns, by its item type.
/// </summary>
public class ItemInfo
{
	public int m_itemType;

	public ItemInfo(int itemType)
	{
		m_itemType = itemType;
	}
}
