/*
 * Handles a tap on the narrator: it places the narrator near the top of the screen at z -110,
 * shows a localized small dialog, sets action and mood timings, picks a mood and plays the coin
 * sound.
 */
using UnityEngine;

public class NarratorButtonEvents : MonoBehaviour 
{
	public NarratorButtonEvents()
	{

	}

	public void OnClickYes()
	{
		float bWidth = 1.75f;
		float bHeight = 1.75f;
		float iconLeftMargin = 8.5f;
		
		Vector3 pos1 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - iconLeftMargin * 0.5f - bWidth * 0.5f, PixelPerfectCamera.nativeResolution.y - bHeight * 0.5f, 0);
		pos1 = PixelPerfectCamera.toWorldPosition(pos1);
		pos1 = new Vector3(pos1.x, pos1.y, -110);
		GameEngine.m_narratorSystem.showNarratorAt(pos1);
		
		GameEngine.m_narratorSystem.showDialogSmall(GameEngine.m_languageSystem.getTouchedNarratorText());
		GameEngine.m_narratorSystem.setActionDuration(4);
		GameEngine.m_narratorSystem.setActionLoop(64);
		GameEngine.m_narratorSystem.setMoodDuration(480);
		
		// Random.Range with int arguments excludes the maximum, so it returns only 0 or 1 and both
		// moods are equally likely.
		int randomMood = Random.Range(0, 2);
		if (randomMood == 0)
			GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_AWESOME);
		else if (randomMood == 1)
			GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
		
		GameEngine.m_narratorSystem.setActionType(2);


		// play sound
		GameEngine.m_audioSystem.playCoinPicked();
	}

	
}
