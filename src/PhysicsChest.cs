using UnityEngine;

/// <summary>
/// A coin chest placed in a level by WorldLevelSystem.generateChests. The player's machine
/// collects it by touching it: its coins are paid and the chest is removed.
/// </summary>
public class PhysicsChest : PhysicsObject
{
	public int m_value;
	public bool m_bCollisionTriggered;

	public void setValue(int value)
	{
		m_value = value;
	}

	void OnCollisionEnter(Collision collision)
	{
		m_bCollisionTriggered = true;

		// A chest still in the level's chest list is uncollected; destroyChest takes it out, so
		// two parts touching it at once pay once.
		if(!GameEngine.m_worldLevelSystem.m_platformObjects.Contains(gameObject))
		{
			return;
		}

		PhysicsObject part = collision.collider.GetComponentInParent<PhysicsObject>();
		if(part == null || !GameEngine.m_designerSystem.m_designedObjects.Contains(part))
		{
			return;
		}

		GameEngine.m_playerSystem.addMoney(m_value);
		GameEngine.m_audioMoneySystem.playClaimCoins();
		GameEngine.m_particleSystem.spawnChestOpen(transform.position);
		GameEngine.m_worldLevelSystem.destroyChest(gameObject);
		GameEngine.updateStatusDisplayChest();
	}
}
