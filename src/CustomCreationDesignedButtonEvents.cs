/*
 * Maps each of the six slot buttons to a zero-based index and passes it to the save-slot system.
 * What the press then does depends on that system's current state.
 */
using UnityEngine;

/// <summary>
/// Button handlers of the save-slot screen: the slot buttons (Slot1 picks slot 0) and close.
/// </summary>
public class CustomCreationDesignedButtonEvents : MonoBehaviour
{
	public void OnClickSlot1()
	{
		onClickSlot(0);
	}
	public void OnClickSlot2()
	{
		onClickSlot(1);
	}
	public void OnClickSlot3()
	{
		onClickSlot(2);
	}
	public void OnClickSlot4()
	{
		onClickSlot(3);
	}
	public void OnClickSlot5()
	{
		onClickSlot(4);
	}
	public void OnClickSlot6()
	{
		onClickSlot(5);
	}

	// --------------------------------------------------------------------------

	void onClickSlot(int slot)
	{
		GameEngine.m_audioSystem.playButtonClick();
		// Locked slots, and empty slots while loading, are ignored inside selectSlot, but the
		// click sound plays anyway.
		GameEngine.m_customCreationSystem.selectSlot(slot);
	}

	// --------------------------------------------------------------------------

	public void OnClickClose()
	{
		GameEngine.m_audioSystem.playButtonClose();
		GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateClose, null);
	}
}
