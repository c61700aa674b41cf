using UnityEngine;

/// <summary>
/// Button handlers of the ShopGUI canvas: buy with coins or real money, a video for coins, the two
/// category tabs (parts and bodies, coin packs) and quit back to design mode.
/// </summary>
public class ShopButtonEvents : MonoBehaviour
{
	public void OnClickBuyWithCoins()
	{
		GameEngine.m_shopSystem.buyProductWithCoin();

		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	public void OnClickBuyWithRealMoney()
	{
		GameEngine.m_shopSystem.buyProductWithRealMoney();

		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Asks the ads component on the "GameEngine" object for a rewarded video, then refreshes the
	/// buttons, so the video button goes once the reward covers the price.
	/// </summary>
	public void OnClickVideoToCoin()
	{
		GameObject.Find("GameEngine").GetComponent<MonetizationAds>().showAds("rewardedVideoZone");
		GameEngine.m_shopSystem.updateGUIDisplay();

		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	public void OnClickItems()
	{
		GameEngine.m_shopSystem.destroyItemDisplayList();
		GameEngine.m_shopSystem.setCurrentSelectionCategory(0);
		GameEngine.m_shopSystem.createAllPartsBodyItems();
		GameEngine.m_shopSystem.createItemDisplayList();
		GameEngine.m_shopSystem.updateGUIDisplay();

		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	public void OnClickVirtualCoins()
	{
		GameEngine.m_shopSystem.destroyItemDisplayList();
		GameEngine.m_shopSystem.setCurrentSelectionCategory(1);
		GameEngine.m_shopSystem.createVirtualCoins();
		GameEngine.m_shopSystem.createItemDisplayList();
		GameEngine.m_shopSystem.updateGUIDisplay();

		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Leaves the shopping state; its exit hides the shop and gives the designer back its state.
	/// </summary>
	public void OnClickQuit()
	{
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateDesignMode, null);

		GameEngine.m_audioSystem.playButtonClose();
	}
}
