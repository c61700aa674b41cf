using System.Collections.Generic;

/// <summary>
/// The design-mode parts list: the parts and bodies the player owns, in the shop's order (parts,
/// then bodies), shown with the shop's pooled previews. The designer places the type at
/// m_itemList[m_currentSelection].
/// </summary>
public class ItemSelectionSystem : SlideableSelectionSystem
{
	public ItemSelectionSystem()
	:base()
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Rebuilds the list from what the player owns now, so a purchase or a restore shows up the
	/// next time the list is made.
	/// </summary>
	public override void createItemDisplayList()
	{
		m_itemList.Clear();

		List<int> itemTypes = GameEngine.m_shopSystem._createItemPartObjects();
		itemTypes.AddRange(GameEngine.m_shopSystem._createItemBodyObjects());
		for(int i=0; i<itemTypes.Count; i++)
		{
			if(GameEngine.m_playerSystem.checkItemExists(itemTypes[i]))
			{
				m_itemList.Add(itemTypes[i]);
			}
		}

		base.createItemDisplayList();
	}
}
