/*
 * Builds the player-facing strings for quests, ad countdowns, social and subscription prompts, a
 * level shortcut label and machine names. Each method picks its text by comparing
 * m_currentLanguage against four language constants in an if/else chain. None of these chains has
 * a final else, so a language value outside the four makes every method return an empty string.
 * Quest text takes its numbers from QuestSystem and its world names from getWorldNameText. The
 * other methods return fixed strings with reward amounts written into the text, and multi-line
 * labels are split with "\n".
 */
using UnityEngine;

public partial class LanguageSystem {
	/// <summary>
	/// Reads all five quest fields up front, whatever the type, then picks a template by quest type
	/// code. Code 100 gives a level count, 200 gives a specific world and level, and 300 gives the
	/// same plus a time limit line. Any other type code leaves the result as string.Empty.
	/// </summary>
	public string getQuestMissionDescription(int questIndex) {
		string quest_mission_description = string.Empty;
		int quest_mission_type;
		int quest_total_level_to_complete;
		int quest_specific_world_to_complete;
		int quest_specific_level_to_complete;
		float quest_level_time_to_complete;
		
		// QuestSystem is called with the same questIndex for every field, and no range check
		// happens here, so the index must already be valid for QuestSystem.
		quest_mission_type = QuestSystem.getQuestType(questIndex);
		quest_total_level_to_complete = QuestSystem.getNumberLevelsToComplete(questIndex);
		quest_specific_world_to_complete = QuestSystem.getSpecificWorldToComplete(questIndex);
		// Adds one so the shown level is 1-based: a stored level of 0 prints as "Level 1" and 4 as
		// "Level 5". The count used by type 100 is not shifted.
		quest_specific_level_to_complete = QuestSystem.getSpecificLevelToComplete(questIndex) + 1;
		// Only the type 300 templates use this value. float.ToString follows the current culture,
		// so 45.5 may print as "45.5" or "45,5".
		quest_level_time_to_complete = QuestSystem.getQuestTimeToComplete(questIndex);
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			if(quest_mission_type == 100) {
				// Example: a count of 3 gives "Complete 3 Levels" followed by a newline. Types 100
				// and 200 end with this trailing newline, while type 300 ends on its time line.
				quest_mission_description += "Complete " + quest_total_level_to_complete.ToString() + " Levels";
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 200) {
				// getWorldNameText supplies the world name in the current language, so the whole
				// line is localized. Types 200 and 300 build this first line the same way.
				quest_mission_description += "Complete " + getWorldNameText(quest_specific_world_to_complete) + " Level " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 300) {
				quest_mission_description += "Complete " + getWorldNameText(quest_specific_world_to_complete) + " Level " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
				// With world name W, stored level 2 and time 30, type 300 yields "Complete W Level
				// 3\nWithin 30 secs.".
				quest_mission_description += "Within " + quest_level_time_to_complete.ToString() + " secs.";
			}
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			if(quest_mission_type == 100) {
				quest_mission_description += "完成 " + quest_total_level_to_complete.ToString() + " 个任务";
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 200) {
				quest_mission_description += "完成 " + getWorldNameText(quest_specific_world_to_complete) + " 任务 " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 300) {
				quest_mission_description += "完成 " + getWorldNameText(quest_specific_world_to_complete) + " 任务 " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
				quest_mission_description += "在限定时间 " + quest_level_time_to_complete.ToString() + " 秒内.";
			}
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			if(quest_mission_type == 100) {
				quest_mission_description += "完成 " + quest_total_level_to_complete.ToString() + " 個任務";
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 200) {
				quest_mission_description += "完成 " + getWorldNameText(quest_specific_world_to_complete) + " 任務 " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 300) {
				quest_mission_description += "完成 " + getWorldNameText(quest_specific_world_to_complete) + " 任務 " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
				quest_mission_description += "在限定時間 " + quest_level_time_to_complete.ToString() + " 秒內.";
			}
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			if(quest_mission_type == 100) {
				quest_mission_description += "Complete " + quest_total_level_to_complete.ToString() + " Levels";
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 200) {
				quest_mission_description += "Complete " + getWorldNameText(quest_specific_world_to_complete) + " Level " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
			}
			else if(quest_mission_type == 300) {
				quest_mission_description += "Complete " + getWorldNameText(quest_specific_world_to_complete) + " Level " + quest_specific_level_to_complete.ToString();
				quest_mission_description += "\n";
				quest_mission_description += "Within " + quest_level_time_to_complete.ToString() + " secs.";
			}
		}

		// The result can carry a trailing newline (types 100 and 200) or be empty when nothing
		// matched.
		return quest_mission_description;
	}


	/// <summary>
	/// Formats the countdown label for the next ad in the current language.
	/// </summary>
	public string getAdsWaitingTimer(float remainTimer) {
		string button_message = string.Empty;
		int remainTimerInt;
		
		// The cast truncates toward zero instead of rounding, so 4.9 shows as "Next Ads in 4s" and
		// -0.5 shows as 0. The label therefore reads 0 while up to a second still remains.
		remainTimerInt = (int)remainTimer;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Next Ads in " + remainTimerInt + "s";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "下一则广告于 " + remainTimerInt + "秒";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "下一則廣告於 " + remainTimerInt + "秒";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Next Ads in " + remainTimerInt + "s";
		}
		
		return button_message;
	}


	/// <summary>
	/// Returns a prompt whose second line states a 500-coin reward. The amount exists only as text
	/// here and is not tied to any value granted in this method, so it must be kept in step by
	/// hand.
	/// </summary>
	public string getEmailSubscribe() {
		string button_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Subscribe to Steam / PC Early Access News?";
			button_message += "\n";
			button_message += "Rewards 500 coins";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "订阅Steam / PC 抢先试玩版的消息?";
			button_message += "\n";
			button_message += "奖励 500钱币";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "訂閱Steam ／ PC 搶先試玩版的消息？";
			button_message += "\n";
			button_message += "獎勵 500錢幣";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Subscribe to Steam / PC Early Access News?";
		}
		
		return button_message;
	}


	/// <summary>
	/// Same two-line shape as getEmailSubscribe, with a 200-coin reward line in each language.
	/// </summary>
	public string getEmailFeedback() {
		string button_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Give New Idea to Developer?";
			button_message += "\n";
			button_message += "Rewards 200 coins";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "提供游戏作者一些新点子?";
			button_message += "\n";
			button_message += "奖励 200钱币";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "提供給遊戲作者一些新點子？";
			button_message += "\n";
			button_message += "獎勵 200錢幣";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Give New Idea to Developer?";
			button_message += "\n";
			button_message += "Rewards 200 coins";
		}

		return button_message;
	}


	/// <summary>
	/// Two-line follow prompt, with the reward amount written into the text in the same way as the
	/// email prompts.
	/// </summary>
	public string getFacebookFollow() {
		string button_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Follow Developer's Facebook?";
			button_message += "\n";
			button_message += "Rewards 200 coins";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "追随游戏作者面子书?";
			button_message += "\n";
			button_message += "奖励 200钱币";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "追隨遊戲作者面子書？";
			button_message += "\n";
			button_message += "獎勵 200錢幣";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Follow Developer's Facebook?";
			button_message += "\n";
			button_message += "Rewards 200 coins";
		}
		
		return button_message;
	}


	/// <summary>
	/// Two-line follow prompt built like getFacebookFollow, with the coin amount held as text only.
	/// </summary>
	public string getTwitterFollow() {
		string button_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Follow Developer's Twitter?";
			button_message += "\n";
			button_message += "Rewards 200 coins";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "追随游戏作者推特?";
			button_message += "\n";
			button_message += "奖励 200钱币";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "追隨遊戲作者推特？";
			button_message += "\n";
			button_message += "獎勵 200錢幣";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Follow Developer's Twitter?";
			button_message += "\n";
			button_message += "Rewards 500 coins";
		}

		return button_message;
	}


	/// <summary>
	/// Returns one fixed line per language, with no line break and no values substituted.
	/// </summary>
	public string getRenderLightingProbingCRK() {
		string button_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			button_message = "Pirates cracked your robots ..";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			button_message = "海盗破解了你的机器。。";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			button_message = "海盜破解了你的機器。。";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			button_message = "Pirates cracked your robots ..";
		}
		
		return button_message;
	}


	/// <summary>
	/// The English label is split over two lines with "\n", while the other texts stay on one line,
	/// so the English version is the tallest.
	/// </summary>
	public string getNewLevelShortcutText() {
		string label_message = string.Empty;
		
		if(m_currentLanguage == LANGUAGE_ENGLISH) {
			label_message = "New";
			label_message += "\n";
			label_message += "Level";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			label_message = "新关卡";
		}
		else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			label_message = "新關卡";
		}
		else if(m_currentLanguage == LANGUAGE_FRENCH) {
			label_message = "New Level";
		}
		
		return label_message;
	}


	/// <summary>
	/// Maps machine item type codes 90000 to 90015 to display names in the current language. A code
	/// outside that range, or a language outside the four, returns string.Empty. Codes are tested
	/// one at a time in an else-if chain, so each new machine needs its own block here.
	/// </summary>
	public string getMachineName(int itemType) {
		string label_message = string.Empty;
		
		//bunny car
		if(itemType == 90000) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Bunny car";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "小兔车车";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "小兔車車";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//caterpillie
		else if(itemType == 90001) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Caterpillie";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "毛毛虫虫";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "毛毛蟲蟲";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//copter
		else if(itemType == 90002) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Copter";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "直升机";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "直昇機";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//shuriken
		else if(itemType == 90003) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Shuriken";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "忍者镖镖";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "忍者鏢鏢";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//wind miller
		else if(itemType == 90004) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Wind Miller";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "大风车";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "大風車";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//mini rocket
		else if(itemType == 90005) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Mini Rocket";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "迷你火箭";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "迷你火箭";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//mini bot
		else if(itemType == 90006) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Mini bot";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "小机人";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "小機人";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//scary fish
		else if(itemType == 90007) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Scary Fish";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "小凶鱼";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "小兇魚";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//butterfly
		else if(itemType == 90008) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Butterfly";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "蝴蝶";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "蝴蝶";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//squid
		else if(itemType == 90009) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Squid";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "乌贼";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "烏賊";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//bunny bro
		else if(itemType == 90010) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Bunny Bro";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "兔大哥";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "兔大哥";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//reindeer
		else if(itemType == 90011) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Reindeer";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "麋鹿";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "麋鹿";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//astronaut
		else if(itemType == 90012) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Astronaut";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "太空人大大";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "太空人大大";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//dragon
		else if(itemType == 90013) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Dragon";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "恐龙";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "恐龍";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//ninja sempai
		else if(itemType == 90014) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Ninja Senpai";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "忍者学长";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "忍者學長";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		//bunny car
		else if(itemType == 90015) {
			if(m_currentLanguage == LANGUAGE_ENGLISH) {
				label_message = "Bunny car";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
				label_message = "小兔车";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
				label_message = "小兔車";
			}
			else if(m_currentLanguage == LANGUAGE_FRENCH) {
				label_message = string.Empty;
			}
		}
		
		// label_message keeps its initial string.Empty when no code or language branch matched.
		return label_message;
	}
}
