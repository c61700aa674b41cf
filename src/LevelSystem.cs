using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The levels of one world: per-level lists, one entry per level in level order, that the
/// WorldLevelSystem preload parts fill, the world's completion flags, and the objects of the level
/// that is loaded. m_currentObjects holds the level's people that are not rescued yet, so an empty
/// list means every person is in.
/// </summary>
public class LevelSystem
{
	public List<int> m_mapWidths;
	public List<int> m_mapHeights;

	public List<List<int>> m_terrainTypes;
	public List<List<Vector3>> m_terrainPositions;
	public List<List<Quaternion>> m_terrainRotations;

	public List<List<int>> m_bioPrimaryTypes;
	public List<List<Vector3>> m_bioPositions;
	public List<List<Quaternion>> m_bioRotations;

	public List<List<int>> m_platformTypes;
	public List<List<Vector3>> m_platformPositions;
	public List<List<Quaternion>> m_platformRotations;

	public List<List<Vector3>> m_rescuePositions;
	public List<List<Quaternion>> m_rescueRotations;

	public List<bool> m_countDownSimulation;
	public List<int> m_weathers;
	public List<bool> m_bMissionsCompleted;
	public List<float> m_completedTimers;

	public bool m_bAllWorldLevelsCompleted;
	public bool m_bRewardClaimed;

	public List<PhysicsObject> m_currentObjects;

	// every object spawned by loadLevel, rescued people included, for unloadLevel
	private List<GameObject> m_levelObjects;

	/// <summary>
	/// The primary type of the rescue point object.
	/// </summary>
	private const int RESCUE_POINT_TYPE = 20000;

	// --------------------------------------------------------------------------

	public void Init()
	{
		m_mapWidths = new List<int>();
		m_mapHeights = new List<int>();

		m_terrainTypes = new List<List<int>>();
		m_terrainPositions = new List<List<Vector3>>();
		m_terrainRotations = new List<List<Quaternion>>();

		m_bioPrimaryTypes = new List<List<int>>();
		m_bioPositions = new List<List<Vector3>>();
		m_bioRotations = new List<List<Quaternion>>();

		m_platformTypes = new List<List<int>>();
		m_platformPositions = new List<List<Vector3>>();
		m_platformRotations = new List<List<Quaternion>>();

		m_rescuePositions = new List<List<Vector3>>();
		m_rescueRotations = new List<List<Quaternion>>();

		m_countDownSimulation = new List<bool>();
		m_weathers = new List<int>();
		m_bMissionsCompleted = new List<bool>();
		m_completedTimers = new List<float>();

		m_bAllWorldLevelsCompleted = false;
		m_bRewardClaimed = false;

		m_currentObjects = new List<PhysicsObject>();
		m_levelObjects = new List<GameObject>();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Spawns the terrain, people, platforms and rescue points of the level. The people whose
	/// physics type is HUMAN go into m_currentObjects; each rescue point gets its
	/// RescuePointCollider. World 0 has no platform or rescue entries, so those lists are read only
	/// when they hold the level.
	/// </summary>
	public void loadLevel(int level)
	{
		for(int i = 0; i < m_terrainTypes[level].Count; i++)
		{
			spawnObject(m_terrainTypes[level][i], m_terrainPositions[level][i], m_terrainRotations[level][i]);
		}

		for(int i = 0; i < m_bioPrimaryTypes[level].Count; i++)
		{
			int primaryType = m_bioPrimaryTypes[level][i];
			GameObject bio = spawnObject(primaryType, m_bioPositions[level][i], m_bioRotations[level][i]);

			if(GameEngine.m_designerSystem.getPhysicsTypeByObjectType(primaryType) == (int)PHYSICS_OBJECT_TYPE.HUMAN)
			{
				m_currentObjects.Add(bio.GetComponent<PhysicsObject>());
			}
		}

		if(level < m_platformTypes.Count)
		{
			for(int i = 0; i < m_platformTypes[level].Count; i++)
			{
				int primaryType = m_platformTypes[level][i];
				GameObject platform = spawnObject(primaryType, m_platformPositions[level][i], m_platformRotations[level][i]);
				platform.transform.localScale = WorldLevelSystem.getPlatformObjectScale(primaryType);
			}
		}

		if(level < m_rescuePositions.Count)
		{
			for(int i = 0; i < m_rescuePositions[level].Count; i++)
			{
				GameObject rescuePoint = spawnObject(RESCUE_POINT_TYPE, m_rescuePositions[level][i], m_rescueRotations[level][i]);
				rescuePoint.tag = "RescuePointCollider";
				rescuePoint.AddComponent<RescuePointCollider>();
			}
		}
	}

	// --------------------------------------------------------------------------

	private GameObject spawnObject(int primaryType, Vector3 position, Quaternion rotation)
	{
		GameObject obj = GameEngine.createPhysicsObjectsAt(primaryType, 0, 0, position, 0, true, true);
		obj.transform.position = position;
		obj.transform.rotation = rotation;
		m_levelObjects.Add(obj);
		return obj;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Destroys the level's objects; with no level loaded it does nothing.
	/// </summary>
	public void unloadLevel()
	{
		for(int i = 0; i < m_levelObjects.Count; i++)
		{
			GameObject.Destroy(m_levelObjects[i]);
		}
		m_levelObjects.Clear();
		m_currentObjects.Clear();
	}

	// --------------------------------------------------------------------------

	public void removeObject(PhysicsObject phyObject)
	{
		m_currentObjects.Remove(phyObject);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Wakes the people's bodies as the run starts, so they answer the machine from its first step.
	/// </summary>
	public void runSimulation()
	{
		for(int i = 0; i < m_currentObjects.Count; i++)
		{
			m_currentObjects[i].GetComponent<Rigidbody>().WakeUp();
		}
	}

	// --------------------------------------------------------------------------

	public bool checkAllLevelsCompleted()
	{
		for(int i = 0; i < m_bMissionsCompleted.Count; i++)
		{
			if(!m_bMissionsCompleted[i])
			{
				return false;
			}
		}
		return true;
	}
}
