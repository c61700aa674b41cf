using UnityEngine;

/// <summary>
/// The jingles of a finished level, each played once on this system's own source, so a new one
/// cuts off the previous one.
/// </summary>
public class MissionCompleteBGMSystem : BGMSystem
{
	public AudioClip m_audioLevelCompleted;
	public AudioClip m_audioLevelCompletedShowResult;
	public AudioClip m_audioAllMissionsCompleted;

	// ==========================================================================

	public void playLevelCompleted() { play(m_audioLevelCompleted, false); }
	public void playLevelCompletedShowResult() { play(m_audioLevelCompletedShowResult, false); }
	public void playAllMissionsCompleted() { play(m_audioAllMissionsCompleted, false); }
}
