/*
 * Handles Play on the mission instruction screen: it shows the design grids, starts the
 * level-begin camera transition, updates an achievement and plays a click.
 */
using UnityEngine;

public class MissionInstructionButtonEvents : MonoBehaviour 
{
	public MissionInstructionButtonEvents()
	{

	}

	public void OnClickPlay()
	{
		GameEngine.m_designerSystem.showDesignGrids();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelBeginCameraTransition);

        GameEngine.m_playerSystem.updateMissionCompletedAchievement();

        gameObject.GetComponent<AudioButtonClick>().play();
	}
}
