/*
 * Drives a countdown overlay through the PromptGUISystem base. loadResources fills four sprites,
 * and beginCountdown stamps the real-time clock. Update is then called repeatedly and adds up
 * elapsed real time, which Time.timeScale does not affect. It shows sprite 3 minus the whole
 * seconds elapsed, plays a sound when that index changes, and returns true from 3.5 seconds on.
 */
using System.Collections.Generic;
using UnityEngine;

public class CountDownSimulationSystem : PromptGUISystem
{
	public List<Sprite> m_sprites;

	public int m_countdown_index;

	public float m_timer;
	public float m_elapsedTimer;
	
	public CountDownSimulationSystem( Camera camera ) : base()
	{
		base.Init( "CountDownGUI", camera );

		m_countdown_index = -1;
		m_timer = 0.0f;
		m_elapsedTimer = 0f;
	}

	public void loadResources()
	{
		m_sprites = new List<Sprite>();

		m_sprites.Add( Resources.Load<Sprite>( "countdown_0" ) );
		m_sprites.Add( Resources.Load<Sprite>( "countdown_1" ) );
		m_sprites.Add( Resources.Load<Sprite>( "countdown_2" ) );
		m_sprites.Add( Resources.Load<Sprite>( "countdown_3" ) );
	}

	public void unloadResources()
	{
		for( int i=0 ; i<m_sprites.Count ; ++i )
		{
			Resources.UnloadAsset( m_sprites[i] );
		}
		m_sprites.Clear();
	}

	public void beginCountdown()
	{
		m_timer = Time.realtimeSinceStartup;
		m_elapsedTimer = 0f;
	}

	// setup the countdown numbers
	public void setupGUIPosition()
	{
		if( m_prefabGUI == null )
		{
			return;
		}

		Transform trans_countDownGUI = m_prefabGUI.transform;

		float scale = 3f;
		float margin = 3f;
		
		trans_countDownGUI.transform.position = new Vector3( 0f	, PixelPerfectCamera.nativeHalfResolution.y - (margin * 0.75f), -10f );		
	}

	// Change GUI depend on m_countdown_index
	public void updateCountDownDisplay()
	{
		if( m_countdown_index < 0 || m_countdown_index >= m_sprites.Count )
		{
			m_countdown_index = 0;
		}

		if( m_prefabGUI == null )
		{
			return;
		}
		
		m_prefabGUI.transform.GetComponentInChildren<UnityEngine.UI.Image>().sprite = m_sprites[m_countdown_index];
	}

	public override void showGUI()
	{
		base.showGUI();
	}

	/// <summary>
	/// Index starts at -1, so the first call always redraws. Traced: 0.4 s gives 3 with no sound,
	/// 1.2 s gives 2 and a tick, 2.5 s gives 1 and a tick, 3.1 s gives 0 and the finish sound, and
	/// 3.5 s returns true.
	/// </summary>
	public virtual bool Update()
	{
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		this.m_elapsedTimer += ( realtimeSinceStartup - this.m_timer );
		
		// Calculate current countdown index
		int countdownIndex = 3 - (int)m_elapsedTimer;

		// stop our counting down
		if( m_elapsedTimer >= 3.5f )
		{
			return true;
		}
		
		m_timer = realtimeSinceStartup;

		if( countdownIndex != m_countdown_index )
		{
			m_countdown_index = countdownIndex;
			
			updateCountDownDisplay();
			
			if( countdownIndex > 0 && countdownIndex <= 2 )
			{
				GameEngine.m_audioSystem.playCountDown();
			}
			else if( countdownIndex == 0 )
			{
				GameEngine.m_audioSystem.playCountDownFinish();
			}
		}

		return false;
	}
	
}
