using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The save-slot screen: one button per slot ("Button_Slot1" onwards) with a lock mark for a locked
/// slot and a mark for a slot that holds a machine, and a close button.
/// </summary>
public class CustomCreationDesignedGUISystem : PromptGUISystem
{
	public CustomCreationDesignedGUISystem(Camera camera)
	{
		Init("CustomCreationDesignedGUI", camera);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A locked slot cannot be pressed and shows its lock; an occupied one shows its mark.
	/// </summary>
	public void updateSlotDisplay(int slot, bool bUnlocked, bool bOccupied)
	{
		Transform slotTransform = m_prefabGUI.transform.FindChild("Button_Slot" + (slot + 1).ToString());
		slotTransform.GetComponent<Button>().enabled = bUnlocked;
		slotTransform.FindChild("Lock").GetComponent<Image>().enabled = !bUnlocked;
		slotTransform.FindChild("Occupied").GetComponent<Image>().enabled = bUnlocked && bOccupied;
	}

	// --------------------------------------------------------------------------

	public void hideCloseButton()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform closeTransform = m_prefabGUI.transform.FindChild("Button_Quit");
		closeTransform.GetComponent<Button>().enabled = false;
		closeTransform.GetComponent<Image>().enabled = false;
	}

	// --------------------------------------------------------------------------

	public void showCloseButton()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform closeTransform = m_prefabGUI.transform.FindChild("Button_Quit");
		closeTransform.GetComponent<Button>().enabled = true;
		closeTransform.GetComponent<Image>().enabled = true;
	}
}
