/*
 * Unit tests of StateMachine that use states logging each callback together with the machine's
 * previous and current state at that moment. The log therefore shows both the order of calls and
 * when the fields switch. The assembly attribute turns off parallel runs for every test in this
 * assembly.
 */
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StateMachineTests
{
	StateMachine m_machine = new StateMachine();
	List<string> m_log = new List<string>();

	State makeState(string name)
	{
		State state = new State();
		state.m_lpfnEntry = b => m_log.Add(name + ".entry prev=" + nameOf(m_machine.m_prevState) + " current=" + nameOf(m_machine.m_currentState));
		state.m_lpfnExec = b => m_log.Add(name + ".exec");
		state.m_lpfnExit = b => m_log.Add(name + ".exit prev=" + nameOf(m_machine.m_prevState) + " current=" + nameOf(m_machine.m_currentState));
		m_names[state] = name;
		return state;
	}

	Dictionary<State, string> m_names = new Dictionary<State, string>();

	string nameOf(State state)
	{
		// A missing state is logged as "null".
		return state == null ? "null" : m_names[state];
	}

	[Fact]
	public void changeStateRunsExitThenEntryWithPrevAndCurrentAlreadySwitched()
	{
		State a = makeState("a");
		State b = makeState("b");
		m_machine.m_currentState = a;
		m_machine.entry(null);
		m_machine.exec(null);
		m_machine.changeState(b);

		Assert.Equal(new[] { "a.entry prev=null current=a", "a.exec", "a.exit prev=a current=b", "b.entry prev=a current=b" }, m_log);
	}

	[Fact]
	public void reenteringTheSameStateRunsItsExitAndEntryAgain()
	{
		State a = makeState("a");
		m_machine.m_currentState = a;
		// Changing to the state that is already current still runs its exit and entry.
		m_machine.changeState(a);

		Assert.Equal(new[] { "a.exit prev=a current=a", "a.entry prev=a current=a" }, m_log);
	}

	[Fact]
	public void firstChangeWithNoStateToLeaveRunsOnlyTheEntryAndKeepsNextState()
	{
		State a = makeState("a");
		State pending = makeState("pending");
		m_machine.m_nextState = pending;
		// With no current state there is nothing to exit, and m_nextState is left as it was.
		m_machine.changeState(a);

		Assert.Equal(new[] { "a.entry prev=null current=a" }, m_log);
		Assert.Same(pending, m_machine.m_nextState);
	}
}
