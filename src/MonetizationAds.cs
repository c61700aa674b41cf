using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class MonetizationAds : MonoBehaviour {

	/// <summary>
	/// Rewarded ads become available again 90 to 120 seconds after a finished one.
	/// </summary>
	public const float _NORMAL_ADS_DURATION_MIN_ = 90f;
	public const float _NORMAL_ADS_DURATION_MAX_ = 120f;

	public float m_adsTimerBegin;
	public float m_adsTimerEnd;
	public float m_adsDuration;

	void Start()
	{
		bool bTestMode = false;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", bTestMode);

		m_adsTimerBegin = Time.realtimeSinceStartup;
		// The cooldown starts at zero, so the first rewarded ad is allowed at once.
		m_adsDuration = 0f;
	}

	public void resetAdsTimer()
	{
		m_adsDuration = Random.Range(_NORMAL_ADS_DURATION_MIN_, _NORMAL_ADS_DURATION_MAX_);
	}

	public void showAds(string zone)
	{
		// An empty zone is turned into null so the default placement is used.
		if (string.Equals(zone, string.Empty))
		{
			zone = null;
		}

		// show options
		ShowOptions so = new ShowOptions();

		// ads timer - only let normal ads shown every x minutes
		if (zone == "rewardedVideoZone")
		{
			// calculate waiting time
			//		if waiting time is enough --> show ads
			//		if waiting time not enough --> show prompt notification
			m_adsTimerEnd = Time.realtimeSinceStartup;

			float duration = m_adsTimerEnd - m_adsTimerBegin;

			// While cooling down, a prompt shows the remaining seconds and no ad is requested.
			if (duration < m_adsDuration)
			{
				PromptNotificationGUISystem prompt = new PromptNotificationGUISystem(GameEngine.m_CameraSecondary);
				prompt.createGUIPrefab();
				float remainTimeInSeconds = m_adsDuration - duration;
				prompt.setContentText(GameEngine.m_languageSystem.getAdsWaitingTimer(remainTimeInSeconds));
				prompt.showGUI();
				return;
			}
			else
			{
				// update timer begin
				m_adsTimerBegin = m_adsTimerEnd;

				// Normal Ads -- only for reward player with extra crystals
				so.resultCallback = callbackHandlerAds;
			}
		}
		else if (zone == "specialAds")
		{
			so.resultCallback = callbackHandlerSpecialAds;
		}
		
		// If the zone is not ready nothing is shown, but the timer above has already been
		// restarted.
		if (Advertisement.IsReady(zone))
		{
			Advertisement.Show(zone, so);
		}
	}

	/// <summary>
	/// Only a finished ad gives the reward; skipped and failed ads give nothing.
	/// </summary>
	void callbackHandlerAds(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
			{
				GameEngine.m_playerSystem.rewardPlayerFromVideoAds();

				// ads timer - reset normal ads timer after ads has been played
				resetAdsTimer();
			}
			break;
				
			case ShowResult.Skipped:
			{
					
			}
			break;
				
			case ShowResult.Failed:
			{
					
			}
			break;
		}		
	}

	void callbackHandlerSpecialAds(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
			{
				GameEngine.m_playerSystem.rewardPlayerFromSpecialAds();

				// ads timer - reset special ads timer after ads has been played
				GameEngine.resetSpecialAdsTimer();
			}
			break;
				
			case ShowResult.Skipped:
			{
					

			}
			break;
				
			case ShowResult.Failed:
			{
                    
			}
			break;
		}		
	}
	
	IEnumerator ShowAdWhenReady()
	{
		while (!Advertisement.isReady(null))
			yield return null;
		
		Advertisement.Show(null, null);
        
	}
}
