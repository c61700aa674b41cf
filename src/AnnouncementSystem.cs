using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The news window shown after preloading, prefab "AnnouncementGUI": title, news text and the
/// follow-the-developer heading, written in the current language on every show. Its close button
/// (AnnouncementButtonEvents) destroys it.
/// </summary>
public class AnnouncementSystem : PromptGUISystem
{
	// ==========================================================================

	public AnnouncementSystem(Camera camera)
	{
		Init("AnnouncementGUI", camera);
	}

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();
		updateText();
	}

	// --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;

		setText(trans.FindChild("Title"), GameEngine.m_languageSystem.getAnnouncementTitle());
		setText(trans.FindChild("Content"), GameEngine.m_languageSystem.getAnnouncementContent());
		setText(trans.FindChild("SubscriptionTitle"), GameEngine.m_languageSystem.getAnnouncementSubscriptionTitle());
	}

	// --------------------------------------------------------------------------

	private void setText(Transform child, string content)
	{
		Text text = child.GetComponent<Text>();
		text.text = content;
		GameEngine.m_languageSystem.setLanguageFont(text);
	}
}
