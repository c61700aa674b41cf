/*
 * Each frame it searches the current world's objects for the first one whose physics type is
 * HUMAN. If it finds one, the radar arrow is shown and pointed at it; otherwise the arrow is
 * hidden. The arrow GUI is created once at Init on the secondary camera and starts hidden.
 */
using UnityEngine;

public class RadarSystem
{
	public RadarGUISystem m_radarGUISystem;

	public RadarSystem()
	{
	}
	
	public void Init()
	{
		loadResources();
	}
	
	public void loadResources()
	{
		m_radarGUISystem = new RadarGUISystem(GameEngine.m_CameraSecondary);
		m_radarGUISystem.createGUIPrefab();
		m_radarGUISystem.setupGUIPosition();
		m_radarGUISystem.hideGUI();
	}

	public void radarTracking()
	{
		int nWorld = GameEngine.m_worldLevelSystem.m_currentWorld;

		bool bFoundTarget = false;
		Vector3 targetPosition = Vector3.zero;
		
		//get target position; player
		for(int i=0; i<GameEngine.m_worldLevelSystem.m_worldLevels[nWorld].m_currentObjects.Count; ++i)
		{
			int primaryType = GameEngine.m_worldLevelSystem.m_worldLevels[nWorld].m_currentObjects[i].m_primaryType;
			int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(primaryType);
			
			if(physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
			{
				targetPosition = GameEngine.m_worldLevelSystem.m_worldLevels[nWorld].m_currentObjects[i].transform.position;
				bFoundTarget = true;
				break;
			}
		}

		if(bFoundTarget)
		{
			// Shown before orienting, so setTargetOrientation can still hide it again in the same
			// frame when the target is close.
			m_radarGUISystem.showGUI();
			m_radarGUISystem.setTargetOrientation(targetPosition);
		}
		else
		{
			m_radarGUISystem.hideGUI();
		}
	}

	public void Update()
	{
		radarTracking();
	}
}
