using UnityEngine;

/// <summary>
/// One state of a state machine: the three handlers that run when the state is entered, on each
/// update while it is current, and when it is left. Every handler gets the buffer that the caller
/// passed to changeState (null or a GameObject).
/// </summary>
public class State
{
	public delegate void _lpfnState(UnityEngine.Object buffer);

	public _lpfnState m_lpfnEntry;
	public _lpfnState m_lpfnExec;
	public _lpfnState m_lpfnExit;

	public State()
	{
	}

	public State(_lpfnState entry, _lpfnState exec, _lpfnState exit)
	{
		m_lpfnEntry = entry;
		m_lpfnExec = exec;
		m_lpfnExit = exit;
	}
}
