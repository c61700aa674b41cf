using UnityEngine;

/// <summary>
/// Sits on a level's rescue point. A person of the loaded level who enters it during the run is
/// counted as rescued; the last one completes the level.
/// </summary>
public class RescuePointCollider : MonoBehaviour
{
	void OnTriggerEnter(Collider collideObject)
	{
		if(GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateRunSimulation
			&& GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateRacing)
		{
			return;
		}

		// Only a person still waiting in the level counts, so each one is counted once.
		PhysicsObject person = collideObject.GetComponentInParent<PhysicsObject>();
		int world = GameEngine.m_worldLevelSystem.m_currentWorld;
		if(person == null || !GameEngine.m_worldLevelSystem.m_worldLevels[world].m_currentObjects.Contains(person))
		{
			return;
		}

		GameEngine.m_worldLevelSystem.removeCurrentObject(person);
		GameEngine.m_playerSystem.addRescued();
		GameEngine.updateStatusDisplayPeople();

		if(GameEngine.m_worldLevelSystem.isAllObjectsCollected())
		{
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelCompleted, null);
		}
	}
}
