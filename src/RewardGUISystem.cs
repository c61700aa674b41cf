using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The world-completion chest: prefab "RewardGUI" with the chest image "Chest" and the coin
/// amount text "CoinText".
/// </summary>
public class RewardGUISystem : PromptGUISystem
{
	public Sprite m_sprite_chest_closed;
	public Sprite m_sprite_chest_opened;

	public Transform m_chest;
	public Text m_coinText;

	public RewardGUISystem(Camera camera)
	{
		Init("RewardGUI", camera);
	}

	public void loadResources()
	{
		m_sprite_chest_closed = Resources.Load<Sprite>("chest_closed");
		m_sprite_chest_opened = Resources.Load<Sprite>("chest_opened");
	}

	/// <summary>
	/// Builds the panel with the chest closed and no amount shown.
	/// </summary>
	public override void createGUIPrefab()
	{
		base.createGUIPrefab();

		m_chest = m_prefabGUI.transform.FindChild("Chest");
		m_coinText = m_prefabGUI.transform.FindChild("CoinText").GetComponent<Text>();

		m_chest.GetComponent<Image>().sprite = m_sprite_chest_closed;
		m_coinText.text = string.Empty;
	}

	/// <summary>
	/// Centred on the screen, in front of the narrator.
	/// </summary>
	public void setupGUIPosition()
	{
		m_prefabGUI.transform.position = new Vector3(0.0f, 0.0f, -120.0f);
	}

	/// <summary>
	/// Moves the chest sideways by offset from its centre.
	/// </summary>
	public void shakeChest(float offset)
	{
		m_chest.localPosition = new Vector3(offset, 0.0f, 0.0f);
	}

	public void openChest(int coins)
	{
		m_chest.localPosition = Vector3.zero;
		m_chest.GetComponent<Image>().sprite = m_sprite_chest_opened;
		m_coinText.text = "+" + coins.ToString("N0");
		GameEngine.m_languageSystem.setLanguageFont(m_coinText);
	}
}
