using UnityEngine;
using System.Collections;

/// <summary>
/// Captures the screen for the result screen. The capture finishes on a later frame, then
/// m_texture holds a fresh, readable texture of m_width x m_height and m_bCompletedScreenCaptured
/// is set. Nothing is rendered here, so the texture stays blank.
/// </summary>
public class ScreenShotRenderer : MonoBehaviour
{
	public Texture2D m_texture;
	public int m_width;
	public int m_height;
	public bool m_bCompletedScreenCaptured;

	// --------------------------------------------------------------------------

	public void captureScreenShot()
	{
		m_bCompletedScreenCaptured = false;
		StartCoroutine(capture());
	}

	// --------------------------------------------------------------------------

	IEnumerator capture()
	{
		// The frame has to be drawn before it can be read.
		yield return null;

		m_width = Screen.width;
		m_height = Screen.height;
		m_texture = new Texture2D(m_width, m_height);

		m_bCompletedScreenCaptured = true;
	}
}
