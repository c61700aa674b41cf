using UnityEngine;

/// <summary>
/// The pointer as the game reads it, polled once a frame from Input by GameEngine.Update before
/// the state machines run. A press that is released within HOLD_FRAMES frames is a tap; a longer
/// one is a hold.
/// </summary>
public static class TouchInput
{
	public const int HOLD_FRAMES = 30;

	public static Vector2 m_cursor;

	public static bool m_bTouchDown;
	public static bool m_bTouchUp;
	public static int m_touchFrames;

	// ==========================================================================

	public static void Update()
	{
		Vector3 mouse = Input.mousePosition;
		m_cursor = new Vector2(mouse.x, mouse.y);

		m_bTouchDown = Input.GetMouseButtonDown(0);
		m_bTouchUp = Input.GetMouseButtonUp(0);

		if(m_bTouchDown)
		{
			m_touchFrames = 0;
		}

		if(Input.GetMouseButton(0))
		{
			m_touchFrames++;
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// True on the frame the pointer goes down.
	/// </summary>
	public static bool isTouchDown()
	{
		return m_bTouchDown;
	}

	// --------------------------------------------------------------------------

	public static bool isTouchedAndReleased()
	{
		return m_bTouchUp && m_touchFrames < HOLD_FRAMES;
	}

	// --------------------------------------------------------------------------

	public static bool isHoldAndReleased()
	{
		return m_bTouchUp && m_touchFrames >= HOLD_FRAMES;
	}
}
