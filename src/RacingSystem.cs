/*
 * Drives the race timer panel: it shows the current level's elapsed time as whole seconds plus a
 * three-digit millisecond part, and the best recorded time for the current world and level.
 * createGUIPrefab must run before Update or displayBestTime, because it looks up the Text fields
 * they write. Update copies the level's elapsed time into m_elapsedTimer. updateRacingTime then
 * compares that value with the player's best time and sets the new-record flag that isNewRecord
 * reports.
 */
using UnityEngine;
using UnityEngine.UI;

public class RacingSystem : PromptGUISystem
{
	public float m_timer;
	public float m_elapsedTimer;
	public bool m_bRacingNewRecord;
	public Text m_textTimerSec;
	public Text m_textTimerMilli;
	public Text m_textBestTimerDescription;
	public Text m_textBestTimerSec;
	public Text m_textBestTimerMilli;
	
	public RacingSystem(Camera camera)
	{
		Init("RacingGUI", camera);
		
		m_timer = 0.0f;
		m_elapsedTimer = 0.0f;
		m_bRacingNewRecord = false;
	}

	public override void createGUIPrefab()
	{
		//object bg
		base.createGUIPrefab();
		
		//object text
		m_textTimerSec = (m_prefabGUI.transform.FindChild("Current").FindChild("TextSec")).GetComponent<Text>();
		m_textTimerMilli = (m_prefabGUI.transform.FindChild("Current").FindChild("TextMilli")).GetComponent<Text>();
		m_textBestTimerSec = (m_prefabGUI.transform.FindChild("Best").FindChild("TextSec")).GetComponent<Text>();
		m_textBestTimerMilli = (m_prefabGUI.transform.FindChild("Best").FindChild("TextMilli")).GetComponent<Text>();
		m_textBestTimerDescription = (m_prefabGUI.transform.FindChild("Best").FindChild("TextDesc")).GetComponent<Text>();
	}
	
	public void beginCountdown()
	{
		// Resets the run's start time, elapsed time and new-record flag.
		m_timer = Time.time;
		m_elapsedTimer = 0.0f;
		m_bRacingNewRecord = false;
	}

	public void setupGUIPosition()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform transform = m_prefabGUI.transform;

		float narratorWorldWidth = 1.5f;
		float narratorWorldHeight = 1.5f;
		// Placed at x 0, 1.5 * 1.25 = 1.875 units below the native half-resolution y, at z -5.
		transform.position = 
			new Vector3(0.0f, PixelPerfectCamera.nativeHalfResolution.y - narratorWorldHeight * 1.25f, -5.0f);
	}

	public bool isNewRecord()
	{
		return m_bRacingNewRecord;
	}

	public override void showGUI()
	{
		base.showGUI();
	}

	public void displayBestTime()
	{
		int currWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
		int currLevel = GameEngine.m_worldLevelSystem.m_currentLevel;

		// The best time is taken from the world level system's stored timer for this world and
		// level, overwriting the player system's copy.
		GameEngine.m_playerSystem.m_racingBestTimer = GameEngine.m_worldLevelSystem.m_worldLevels[currWorld].m_completedTimers[currLevel];
		int intSec = (int)(GameEngine.m_playerSystem.m_racingBestTimer);
		// Splits seconds, e.g. 12.3456 gives 12 and (int)345.6 = 345.
		int intMilli = (int)((GameEngine.m_playerSystem.m_racingBestTimer - intSec) * 1000.0f);

		// A best time of zero or less means none is recorded, so both fields are left blank.
		if(GameEngine.m_playerSystem.m_racingBestTimer > 0.0f)
		{
			m_textBestTimerSec.text = intSec.ToString();
			m_textBestTimerMilli.text = intMilli.ToString("000");
		}
		else
		{
			m_textBestTimerSec.text = string.Empty;
			m_textBestTimerMilli.text = string.Empty;
		}
		m_textBestTimerDescription.text = GameEngine.m_languageSystem.getBestRacingTimerDescription();
	}

	public void updateRacingTime()
	{
		// Uses m_elapsedTimer as last copied by Update, clamped so it is never negative.
		GameEngine.m_playerSystem.m_racingTimer = m_elapsedTimer;
		if(GameEngine.m_playerSystem.m_racingTimer < 0.0f)
		{
			GameEngine.m_playerSystem.m_racingTimer = 0.0f;
		}

		// Replaces the best time when none is recorded (zero or less) or when it is strictly greater
		// than the current time.
		if(GameEngine.m_playerSystem.m_racingBestTimer <= 0.0f || GameEngine.m_playerSystem.m_racingBestTimer > GameEngine.m_playerSystem.m_racingTimer)
		{
			GameEngine.m_playerSystem.m_racingBestTimer = GameEngine.m_playerSystem.m_racingTimer;
			m_bRacingNewRecord = true;
		}
		else
		{
			m_bRacingNewRecord = false;
		}
	}

	/// <summary>
	/// Runs each frame to copy the level timer and redraw the time; 3.05 is shown as "3" and "050",
	/// since the format pads the millisecond part to three digits.
	/// </summary>
	public virtual void Update()
	{
		m_elapsedTimer = GameEngine.m_worldLevelSystem.m_currentLevelElapsedTimer;
		
		int intSec = (int)(m_elapsedTimer);
		int intMilli = (int)((m_elapsedTimer - intSec) * 1000.0f);

		m_textTimerSec.text = intSec.ToString();
		m_textTimerMilli.text = intMilli.ToString("000");
	}
}
