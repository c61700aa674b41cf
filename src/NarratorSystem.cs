using UnityEngine;

/// <summary>
/// The narrator character with its two speech bubbles (NarratorGUI). Every screen that lets it
/// speak first places it with showNarratorAt, which builds the GUI again when a screen destroyed
/// it, then sets the bubble text and the character's action and mood.
/// </summary>
public class NarratorSystem
{
	/// <summary>
	/// Set by GameEngine.renderLightingShadowProbingCRK while a run is simulated; NarratorGUISystem
	/// reads it when a bubble is shown.
	/// </summary>
	public static bool m_bRenderLightingProbingCRK = false;

	public NarratorGUISystem m_gui;

	public int m_actionType;
	public int m_actionDuration;
	public int m_actionLoop;
	public int m_moodType;
	public int m_moodDuration;

	// --------------------------------------------------------------------------

	public NarratorSystem()
	{
	}

	public void Init()
	{
		// The GUI object always exists (callers destroy its prefab through it); the prefab is made
		// on the first showNarratorAt.
		m_gui = new NarratorGUISystem(GameEngine.m_CameraSecondary);

		m_actionType = Narrator.ACTION_STATIONARY;
		m_actionDuration = 0;
		m_actionLoop = 0;
		m_moodType = 0;
		m_moodDuration = 0;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Shows the narrator at the world position, building its GUI when there is none.
	/// </summary>
	public void showNarratorAt(Vector3 position)
	{
		if(m_gui.m_prefabGUI == null)
		{
			m_gui.createGUIPrefab();
			m_gui.hideDialogSmall();
			m_gui.hideDialogBig();
		}

		m_gui.showGUI();
		m_gui.setPosition(position);
	}

	/// <summary>
	/// Hides the character with its bubbles; the GUI stays for the next showNarratorAt, whose
	/// screen shows the bubble it needs.
	/// </summary>
	public void hideNarrator()
	{
		m_gui.hideGUI();
		m_gui.hideDialogSmall();
		m_gui.hideDialogBig();
	}

	// --------------------------------------------------------------------------

	public void showDialogSmall(string text)
	{
		m_gui.showDialogSmall(text);
	}

	public void hideDialogSmall()
	{
		m_gui.hideDialogSmall();
	}

	public void showDialogBig(string text)
	{
		m_gui.showDialogBig(text);
	}

	public void hideDialogBig()
	{
		m_gui.hideDialogBig();
	}

	// --------------------------------------------------------------------------
	// Action and mood of the character

	public void setActionDuration(int duration)
	{
		m_actionDuration = duration;
	}

	public void setActionLoop(int loop)
	{
		m_actionLoop = loop;
	}

	public void setMoodDuration(int duration)
	{
		m_moodDuration = duration;
	}

	/// <summary>
	/// The mood plays on the face layer (1) of the character's animator.
	/// </summary>
	public void setMoodType(int moodType)
	{
		m_moodType = moodType;

		Animator animator = getAnimator();
		if(animator != null)
		{
			animator.Play("Mood" + moodType.ToString(), 1);
		}
	}

	/// <summary>
	/// The action plays on the body layer (0) of the character's animator.
	/// </summary>
	public void setActionType(int actionType)
	{
		m_actionType = actionType;

		Animator animator = getAnimator();
		if(animator != null)
		{
			animator.Play("Action" + actionType.ToString(), 0);
		}
	}

	private Animator getAnimator()
	{
		if(m_gui.m_narrator == null)
		{
			return null;
		}
		return m_gui.m_narrator.GetComponentInChildren<Animator>();
	}
}
