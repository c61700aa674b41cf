using UnityEngine;

/// <summary>
/// While chest tracking is on during a run, points the chest radar arrow at the nearest treasure
/// chest still in the level (the chests are the world's platform objects); the twin of
/// RadarSystem.
/// </summary>
public class ChestRadarSystem
{
	public ChestRadarGUISystem m_chestRadarGUISystem;

	public ChestRadarSystem()
	{
	}

	// --------------------------------------------------------------------------

	public void Init()
	{
		loadResources();
	}

	// --------------------------------------------------------------------------

	public void loadResources()
	{
		m_chestRadarGUISystem = new ChestRadarGUISystem(GameEngine.m_CameraSecondary);
		// Built and placed once, then hidden until a chest is found.
		m_chestRadarGUISystem.createGUIPrefab();
		m_chestRadarGUISystem.setupGUIPosition();
		m_chestRadarGUISystem.hideGUI();
	}

	// --------------------------------------------------------------------------

	public void chestRadarTracking()
	{
		bool bFoundTarget = false;
		Vector3 targetPosition = Vector3.zero;
		float nearestDistance = 0.0f;
		Vector3 cameraPosition = GameEngine.m_CameraMain.transform.position;

		for(int i=0; i<GameEngine.m_worldLevelSystem.m_platformObjects.Count; ++i)
		{
			GameObject chest = GameEngine.m_worldLevelSystem.m_platformObjects[i];
			// a chest collected this frame is destroyed but may still be listed
			if(chest == null)
			{
				continue;
			}

			Vector3 chestPosition = chest.transform.position;
			float distance = new Vector2(chestPosition.x - cameraPosition.x, chestPosition.y - cameraPosition.y).sqrMagnitude;
			if(bFoundTarget == false || distance < nearestDistance)
			{
				targetPosition = chestPosition;
				nearestDistance = distance;
				bFoundTarget = true;
			}
		}

		if(bFoundTarget)
		{
			m_chestRadarGUISystem.showGUI();
			m_chestRadarGUISystem.setTargetOrientation(targetPosition);
		}
		else
		{
			m_chestRadarGUISystem.hideGUI();
		}
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		chestRadarTracking();
	}
}
