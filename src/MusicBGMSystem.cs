using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The soundtrack player. Tracks are appended to m_soundTracks as they load, so a track index
/// that is not loaded yet is ignored.
/// </summary>
public class MusicBGMSystem : BGMSystem
{
	public List<AudioClip> m_soundTracks;

	// ==========================================================================

	public MusicBGMSystem()
	{
		m_soundTracks = new List<AudioClip>();
	}

	// --------------------------------------------------------------------------

	public void playSoundTrack(int index)
	{
		if(index < 0 || index >= m_soundTracks.Count)
		{
			return;
		}

		play(m_soundTracks[index], true);
	}
}
