using UnityEngine;

/// <summary>
/// Runs the current state's handlers. changeState switches at once: the left state's exit runs
/// with m_currentState already set to the new state, then the new state's entry runs with
/// m_prevState holding the state that was left. There is no same-state guard, so changing to the
/// current state runs its exit and entry again. m_nextState belongs to the callers (a pending
/// target kept while a prompt asks for confirmation); changeState leaves it alone.
/// </summary>
public class StateMachine
{
	public State m_currentState;
	public State m_prevState;
	public State m_nextState;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Runs the entry of the state that the caller put in m_currentState.
	/// </summary>
	public void entry(UnityEngine.Object buffer)
	{
		if(m_currentState != null && m_currentState.m_lpfnEntry != null)
		{
			m_currentState.m_lpfnEntry(buffer);
		}
	}

	// --------------------------------------------------------------------------

	public void exec(UnityEngine.Object buffer)
	{
		if(m_currentState != null && m_currentState.m_lpfnExec != null)
		{
			m_currentState.m_lpfnExec(buffer);
		}
	}

	// --------------------------------------------------------------------------

	public void changeState(State nextState, UnityEngine.Object buffer = null)
	{
		State leftState = m_currentState;
		m_prevState = leftState;
		m_currentState = nextState;

		if(leftState != null && leftState.m_lpfnExit != null)
		{
			leftState.m_lpfnExit(buffer);
		}

		if(nextState != null && nextState.m_lpfnEntry != null)
		{
			nextState.m_lpfnEntry(buffer);
		}
	}
}
