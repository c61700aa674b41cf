/*
 * Supplies localized strings for narrator lines, buttons, purchase, saving and GIF-recording
 * messages. Every method chooses its wording by comparing the class's m_currentLanguage against
 * the language constants. Apart from reading that field, the methods are stateless and independent
 * of each other. The praise, touched-narrator and author methods also draw a fresh index from
 * Unity's global random generator on each call, so two calls in a row can return the same line.
 * English and both Chinese scripts carry text, Japanese and French branches assign only empty
 * strings where they exist, and any language without a branch returns string.Empty.
 */
using UnityEngine;
using System;

public partial class LanguageSystem {

	/// <summary>
	/// Returns one praise line picked at random for the current language. English and both Chinese
	/// lists fill every index from 0 to 19, so each of their lines has a 1 in 20 chance per call.
	/// </summary>
	public string getRandomPraiseText() {
		
		// This starting value is what comes back for any language or index that no branch assigns.
		string result = string.Empty;
		// Unity's integer Range excludes its upper bound, so rand_index runs from 0 to 19. Adding
		// a twenty-first line needs this 20 raised as well, or the new branch can never be
		// reached.
		int rand_index = UnityEngine.Random.Range (0, 20);
		
		// Each language is an if/else chain on rand_index, and the first matching index sets
		// result. An index with no branch leaves result empty.
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			if ( rand_index == 0 ) {
				result = "You're My Hero!";
			}
			else if ( rand_index == 1 ) {
				result = "Well Done!";
			}
			else if ( rand_index == 2 ) {
				result = "Good Job!";
			}
			else if ( rand_index == 3 ) {
				result = "Fantastic!";
			}
			else if ( rand_index == 4 ) {
				result = "You saved the World!";
			}
			else if ( rand_index == 5 ) {
				result = "Peaceful World!";
			}
			else if ( rand_index == 6 ) {
				result = "Love You!";
			}
			else if ( rand_index == 7 ) {
				result = "Our Hope! Hope!";
			}
			else if ( rand_index == 8 ) {
				result = "Brilliant!";
			}
			else if ( rand_index == 9 ) {
				result = "Genius!";
			}
            else if (rand_index == 10)
            {
                result = "Congratulizabosationals!";
            }
            else if (rand_index == 11)
            {
                result = "Your my Amigo!";
            }
            else if (rand_index == 12)
            {
                result = "Gracias mi Amigo!";
            }
            else if (rand_index == 13)
            {
                result = "Obrigado meu Amigo!";
            }
            else if (rand_index == 14)
            {
                result = "Mencintaimu temanku!";
            }
            else if (rand_index == 15)
            {
                result = "You are in Newspaper!";
            }
            else if (rand_index == 16)
            {
                result = "amigo genio!";
            }
            else if (rand_index == 17)
            {
                result = "Fantástico! Amigo!";
            }
            else if (rand_index == 18)
            {
                result = "Maaaaagnificient!";
            }
            else if (rand_index == 19)
            {
                result = "Espléndido Resultado!";
            }
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			
			// The two Chinese lists end with the same two Spanish lines as the English list at 18
			// and 19. Those two lines therefore appear in all three filled languages.
			if ( rand_index == 0 ) {
				result = "您是我的大英雄！";
			}
			else if ( rand_index == 1 ) {
				result = "好极了！";
			}
			else if ( rand_index == 2 ) {
				result = "您好棒哦！亲！";
			}
			else if ( rand_index == 3 ) {
				result = "世界又一次和平了！";
			}
			else if ( rand_index == 4 ) {
				result = "天才的设计！";
			}
			else if ( rand_index == 5 ) {
				result = "太完美了！";
			}
			else if ( rand_index == 6 ) {
				result = "太感谢您了！";
			}
			else if ( rand_index == 7 ) {
				result = "感恩有您！";
			}
			else if ( rand_index == 8 ) {
				result = "你拯救了地球！";
			}
			else if ( rand_index == 9 ) {
				result = "您是我们的希望！";
			}
			else if ( rand_index == 10 ) {
				result = "今天开始叫你‘希望哥’！";
			}
			else if ( rand_index == 11 ) {
				result = "好稀饭稀饭稀饭你哦！";
			}
			else if ( rand_index == 12 ) {
				result = "你肿的肿的好厉害涅！";
			}
			else if ( rand_index == 13 ) {
				result = "请做我的Amigo吧！";
			}
			else if ( rand_index == 14 ) {
				result = "超人，宝贝你是超人！";
			}
			else if ( rand_index == 15 ) {
				result = "你很猴塞雷哦的涅！";
			}
			else if ( rand_index == 16 ) {
				result = "请接受我们的电视采访！";
			}
			else if ( rand_index == 17 ) {
				result = "报纸天天登你的新闻！";
			}
			else if ( rand_index == 18 ) {
				result = "Fantástico! Amigo!";
			}
			else if ( rand_index == 19 ) {
				result = "Espléndido Resultado!";
			}
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			
			// This list follows the simplified list index for index, in traditional characters,
			// with the same Spanish lines at 18 and 19.
			if ( rand_index == 0 ) {
				result = "您是我的大英雄！";
			}
			else if ( rand_index == 1 ) {
				result = "好極了！";
			}
			else if ( rand_index == 2 ) {
				result = "您好棒哦！親！";
			}
			else if ( rand_index == 3 ) {
				result = "世界又一次和平了！";
			}
			else if ( rand_index == 4 ) {
				result = "天才的設計！";
			}
			else if ( rand_index == 5 ) {
				result = "太完美了！";
			}
			else if ( rand_index == 6 ) {
				result = "太感謝您了！";
			}
			else if ( rand_index == 7 ) {
				result = "感恩有您！";
			}
			else if ( rand_index == 8 ) {
				result = "你拯救了地球！";
			}
			else if ( rand_index == 9 ) {
				result = "您是我們的希望！";
			}
			else if ( rand_index == 10 ) {
				result = "今天開始叫你‘希望哥’！";
			}
			else if ( rand_index == 11 ) {
				result = "好稀飯稀飯稀飯你哦！";
			}
			else if ( rand_index == 12 ) {
				result = "你腫的腫的好厲害涅！";
			}
			else if ( rand_index == 13 ) {
				result = "請做我的Amigo吧！";
			}
			else if ( rand_index == 14 ) {
				result = "超人，寶貝你是超人！";
			}
			else if ( rand_index == 15 ) {
				result = "你很猴塞雷哦的涅！";
			}
			else if ( rand_index == 16 ) {
				result = "請接受我們的電視採訪！";
			}
			else if ( rand_index == 17 ) {
				result = "報紙天天登你的新聞！";
			}
			else if ( rand_index == 18 ) {
                result = "Fantástico! Amigo!";
            }
			else if ( rand_index == 19 ) {
				result = "Espléndido Resultado!";
			}
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE ) {
			
			// Only indices 0 to 9 have branches here, and each assigns string.Empty. Indices 10 to
			// 19 keep the initial empty value, so Japanese praise is empty for every draw.
			if ( rand_index == 0 ) {
				result = string.Empty;
			}
			else if ( rand_index == 1 ) {
				result = string.Empty;
			}
			else if ( rand_index == 2 ) {
				result = string.Empty;
			}
			else if ( rand_index == 3 ) {
				result = string.Empty;
			}
			else if ( rand_index == 4 ) {
				result = string.Empty;
			}
			else if ( rand_index == 5 ) {
				result = string.Empty;
			}
			else if ( rand_index == 6 ) {
				result = string.Empty;
			}
			else if ( rand_index == 7 ) {
				result = string.Empty;
			}
			else if ( rand_index == 8 ) {
				result = string.Empty;
			}
			else if ( rand_index == 9 ) {
				result = string.Empty;
			}
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH ) {
			
			// French behaves like the Japanese branch: indices 0 to 9 assign string.Empty and 10
			// to 19 fall through, so every draw returns empty.
			if ( rand_index == 0 ) {
				result = string.Empty;
			}
			else if ( rand_index == 1 ) {
				result = string.Empty;
			}
			else if ( rand_index == 2 ) {
				result = string.Empty;
			}
			else if ( rand_index == 3 ) {
				result = string.Empty;
			}
			else if ( rand_index == 4 ) {
				result = string.Empty;
			}
			else if ( rand_index == 5 ) {
				result = string.Empty;
			}
			else if ( rand_index == 6 ) {
				result = string.Empty;
			}
			else if ( rand_index == 7 ) {
				result = string.Empty;
			}
			else if ( rand_index == 8 ) {
				result = string.Empty;
			}
			else if ( rand_index == 9 ) {
				result = string.Empty;
			}
		}
		
		return result;
	}

	/// <summary>
	/// Returns one of eleven narrator lines for the current language. In English, indices 0 and 3
	/// build the identical share-and-rate message, so that text comes up with a 2 in 11 chance.
	/// Several lines pass a single fragment through getHighlightedText, so emphasis covers only
	/// that fragment.
	/// </summary>
	public string getTouchedNarratorText() {
		
		string result = string.Empty;
		// The exclusive upper bound gives indices 0 to 10. Index 10 is the only branch past 9, and
		// it exists for English and both Chinese scripts.
		int rand_index = UnityEngine.Random.Range (0, 11);
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			// The "\n" splits the message over two display lines. The same pattern recurs in the
			// other multi-line strings below.
			if ( rand_index == 0 ) {
				result = "If you like this game,";
				result += "\n";
				result += "Please share and rate!";
			}
			else if ( rand_index == 1 ) {
				result = "Arghh .. !";
			}
			else if ( rand_index == 2 ) {
				result = "Rate this game! :)";
			}
			else if ( rand_index == 3 ) {
				result = "If you like this game,";
				result += "\n";
				result += "Please share and rate!";
			}
			else if ( rand_index == 4 ) {
				// Only the name on the second line is highlighted, so the first line keeps the
				// normal style.
				result = "Support Creator of this Game!";
				result += "\n";
				result += getHighlightedText("Jordan Avery");
			}
			else if ( rand_index == 5 ) {
				// The highlighted word sits mid-sentence. The result is plain text, then
				// highlighted text, then the closing "!".
				result = "Thank you for your " + getHighlightedText("Support") + "!";
			}
			else if ( rand_index == 6 ) {
				// The second line joins plain "by " with a highlighted phrase and a trailing "?".
				result = "This game is created";
				result += "\n";
				result += "by " + getHighlightedText("ONLY ONE MAN") + "?";
			}
			else if ( rand_index == 7 ) {
				result = "Help the Creator by";
				result += "\n";
				result += getHighlightedText("Sharing this game!");
			}
			else if ( rand_index == 8 ) {
				result = "Brilliant!";
			}
			else if ( rand_index == 9 ) {
				result = "Genius!";
			}
			else if (rand_index == 10)
			{
				// The quotation is split so the highlighted reference ends the second line.
				result = "For the Son of Man came to seek and";
				result += "\n";
				result += "to save the lost. " + getHighlightedText("(Luke 19:10)");
			}
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			
			if ( rand_index == 0 ) {
				result = "谢谢你支持这个游戏！";
			}
			else if ( rand_index == 1 ) {
				result = "啊啊！";
			}
			else if ( rand_index == 2 ) {
				result = "给这个游戏一些支持点评呗! :)";
			}
			else if ( rand_index == 3 ) {
				// This is the only two-line message in the simplified list apart from the ones at
				// 6 and 10.
				result = "如果你喜欢这个游戏，";
				result += "\n";
				result += "请分享给你的最好朋友呗！";
			}
			else if ( rand_index == 4 ) {
				result = "请支持游戏作者的创作!";
			}
			else if ( rand_index == 5 ) {
				result = "太感谢您的爱心支持了!";
			}
			else if ( rand_index == 6 ) {
				result = "这个游戏一手包办都只有";
				result += "\n";
				result += "作者" + getHighlightedText("Jordan") + "一个人哦！";
			}
			else if ( rand_index == 7 ) {
				// The highlighted fragment completes the sentence, so the whole tail of the line
				// is emphasized.
				result = "您可以帮助游戏作者透过" + getHighlightedText("分享给其他人！");
			}
			else if ( rand_index == 8 ) {
				result = "感恩有您！";
			}
			else if ( rand_index == 9 ) {
				result = "好极了！";
			}
			else if (rand_index == 10)
			{
				// The quotation and its highlighted reference go on separate lines, matching the
				// English layout at this index.
				result = "'人子来，为要寻找拯救失丧的人'";
				result += "\n";
				result += getHighlightedText("（路加19章10节）");
			}
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			
			// The traditional list matches the simplified one index for index, including which
			// fragments are highlighted.
			if ( rand_index == 0 ) {
				result = "謝謝你支持這個遊戲！";
			}
			else if ( rand_index == 1 ) {
				result = "啊啊！";
			}
			else if ( rand_index == 2 ) {
				result = "給這個遊戲一些支持點評唄! :)";
			}
			else if ( rand_index == 3 ) {
				result = "如果你喜歡這個遊戲，";
				result += "\n";
				result += "請分享給你的最好朋友唄！";
			}
			else if ( rand_index == 4 ) {
				result = "請支持遊戲作者的創作!";
			}
			else if ( rand_index == 5 ) {
				result = "太感謝您的愛心支持了!";
			}
			else if ( rand_index == 6 ) {
				result = "這個遊戲一手包辦都只有";
				result += "\n";
				result += "作者" + getHighlightedText("Jordan") + "一個人哦！";
			}
			else if ( rand_index == 7 ) {
				result = "您可以幫助遊戲作者透過" + getHighlightedText("分享給其他人！");
			}
			else if ( rand_index == 8 ) {
				result = "感恩有您！";
			}
			else if ( rand_index == 9 ) {
				result = "好極了！";
			}
			else if (rand_index == 10)
			{
				result = "'人子來，為要尋找拯救失喪的人'";
				result += "\n";
				result += getHighlightedText("（路加19章10節）");
			}
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE ) {
			
			// Japanese sets indices 0 to 9 to string.Empty. Index 10 has no branch and also stays
			// empty, so this language always returns empty here.
			if ( rand_index == 0 ) {
				result = string.Empty;
			}
			else if ( rand_index == 1 ) {
				result = string.Empty;
			}
			else if ( rand_index == 2 ) {
				result = string.Empty;
			}
			else if ( rand_index == 3 ) {
				result = string.Empty;
			}
			else if ( rand_index == 4 ) {
				result = string.Empty;
			}
			else if ( rand_index == 5 ) {
				result = string.Empty;
			}
			else if ( rand_index == 6 ) {
				result = string.Empty;
			}
			else if ( rand_index == 7 ) {
				result = string.Empty;
			}
			else if ( rand_index == 8 ) {
				result = string.Empty;
			}
			else if ( rand_index == 9 ) {
				result = string.Empty;
			}
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH ) {
			
			// French repeats the Japanese pattern: every index, including the unhandled 10, yields
			// an empty string.
			if ( rand_index == 0 ) {
				result = string.Empty;
			}
			else if ( rand_index == 1 ) {
				result = string.Empty;
			}
			else if ( rand_index == 2 ) {
				result = string.Empty;
			}
			else if ( rand_index == 3 ) {
				result = string.Empty;
			}
			else if ( rand_index == 4 ) {
				result = string.Empty;
			}
			else if ( rand_index == 5 ) {
				result = string.Empty;
			}
			else if ( rand_index == 6 ) {
				result = string.Empty;
			}
			else if ( rand_index == 7 ) {
				result = string.Empty;
			}
			else if ( rand_index == 8 ) {
				result = string.Empty;
			}
			else if ( rand_index == 9 ) {
				result = string.Empty;
			}
		}
		
		// Whatever the draw, a string is returned, never null, because result starts as
		// string.Empty.
		return result;
	}
	
	/// <summary>
	/// Fixed label with no randomness. Japanese and French have no branch in this and the following
	/// fixed-text methods, so they receive string.Empty.
	/// </summary>
	public string getSkipText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			result = "Skip";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "跳过";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "跳過";
		}
		
		return result;
	}
	
	/// <summary>
	/// Fixed label for the rating button, chosen only by language.
	/// </summary>
	public string getRateText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			result = "Rate";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "评分";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "評分";
		}
		
		return result;
	}
	
	/// <summary>
	/// bSuccess selects between a success message that asks for a restart and a shorter failure
	/// message. The language then selects the wording within that outcome.
	/// </summary>
	public string getRestorePurchased(bool bSuccess) {
		
		string result = string.Empty;
		
		if ( bSuccess == true ) {
			
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				// The English success text spans four lines: two message lines, a blank line from
				// the doubled "\n", then the restart request.
				result = "Purchase Restored";
				result += "\n";
				result += "Successfully!";
				result += "\n";
				result += "\n";
				result += "Please restart the game.";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				result = "恢复购买已经成功！";
				result += "\n";
				result += "\n";
				result += "请重新启动游戏。";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				// Both Chinese branches use one identical string on success and one identical
				// string on failure.
				result = "恢复购买已经成功！";
				result += "\n";
				result += "\n";
				result += "请重新启动游戏。";
			}
		}
		else {
			
			// The failure text carries no restart request, and in Chinese it is a single line.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				result = "Purchase Restored";
				result += "\n";
				result += "Failed.";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				result = "恢复购买失败。";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				result = "恢复购买失败。";
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Returns a random author or credit line. Range(0, 5) gives indices 0 to 4, but only 0 to 3
	/// are assigned. Index 4, about one call in five, therefore returns string.Empty in every
	/// language.
	/// </summary>
	public string getAuthorName() {
		
		string result = string.Empty;
		int rand_index = UnityEngine.Random.Range (0, 5);
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
        {
			
			if ( rand_index == 0 ) {
				result = "A Game by Jordan Avery";
				result += "\n";
				result += "Don't pirate my game ~";
			}
			else if ( rand_index == 1 ) {
				result = "Be Kind and Save People!";
			}
			else if ( rand_index == 2 ) {
				result = "Busy Rescuing People! No Time for Dinner!";
			}
			else if ( rand_index == 3 ) {
				// The quotation and its attribution are placed on separate lines with "\n".
				result = "I Shall be with Christ, and that is enough.";
				result += "\n";
				result += "- Michael Faraday -";
			}
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) 
        {
			
			if ( rand_index == 0 ) {
				result = "我是游戏作者Jordan Avery";
				result += "\n";
				result += "千万不要盗版游戏，我饿~";
			}
			else if ( rand_index == 1 ) {
				result = "成为善良的人拯救世界！";
			}
			else if ( rand_index == 2 ) {
				result ="一整天都在救人！饭都来不及吃！";
			}
			else if ( rand_index == 3 ) {
				// In Chinese, the quotation and attribution share one line instead of two.
				result = "「我应于基督同在，这就够了。」- 麦可.法拉第";
			}
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) 
        {
			
			if ( rand_index == 0 ) {
				result = "我是遊戲作者Jordan Avery";
				result += "\n";
				result += "千萬不要盜版遊戲，我餓~";
			}
			else if ( rand_index == 1 ) {
				result = "成為善良的人拯救世界！";
			}
			else if ( rand_index == 2 ) {
				result ="一整天都在救人！飯都來不及吃！";
			}
			else if ( rand_index == 3 ) {
				result = "「我應於基督同在，這就夠了。」- 麥可.法拉第";
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Returns a two-paragraph save prompt. The doubled "\n" leaves a blank line between the
	/// statement and the question.
	/// </summary>
	public string getSavingReminderText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "Your data not saved yet";
			result += "\n";
			result += "\n";
			result += "Save Your machine Now?";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "你的机器尚未储存";
			result += "\n";
			result += "\n";
			result += "是否進行儲存？";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "你的機器尚未儲存";
			result += "\n";
			result += "\n";
			result += "是否進行儲存？";
		}
		
		return result;
	}
	
	/// <summary>
	/// Fixed notice for unlocked map editor items, chosen only by language.
	/// </summary>
	public string getMapEditorRewardText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "Map Editor Items Unlocked!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "地图编辑器的新道具获得！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "地圖編輯器的新道具獲得！";
		}
		
		return result;
	}
	
	/// <summary>
	/// Status line for GIF export in progress. Both Chinese branches return the same string.
	/// </summary>
	public string getRecorderSavingText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "Exporting GIF Images ..";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "输出GIF图像中。。";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "输出GIF图像中。。";
		}
		
		return result;
	}
	
	/// <summary>
	/// Each variant ends with a space, so anything concatenated after it stays separated from the
	/// words. This method itself adds no time value.
	/// </summary>
	public string getRecorderRecordingText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "Recording End in " ;
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "摄影将结束于 ";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "攝影將結束於 ";
		}
		
		return result;
	}
	
	/// <summary>
	/// Confirmation that a GIF was saved. Only the English and simplified Chinese variants end with
	/// "!".
	/// </summary>
	public string getGIFSavedText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			result = "GIF saved and exported!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "GIF 已经储存!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "GIF 已經儲存";
		}
		
		return result;
	}
	
	/// <summary>
	/// Wait message for GIF export. The first line is plain, and the second highlights only the
	/// middle phrase between the plain prefix and the trailing dots.
	/// </summary>
	public string getGIFWaitForRecordingText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "Please Wait";
			result += "\n";
			result += "Exporting " + getHighlightedText("GIF Images") + " ..";
			
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "请稍等";
			result += "\n";
			result += "正在输出 " + getHighlightedText("GIF 图像中") + "。。";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "請稍等";
			result += "\n";
			result += "正在輸出 " + getHighlightedText("GIF 圖像中") + "。。";
		}
		
		return result;
	}
	
	/// <summary>
	/// The highlighted request line comes first, then a blank line from the doubled "\n", then the
	/// plain wait request.
	/// </summary>
	public string getPurchaseWaitingText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = getHighlightedText("Purchase Request in progress");
			result += "\n";
			result += "\n";
			result += "Please Wait ..";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = getHighlightedText("购买申请进行中");
			result += "\n";
			result += "\n";
			result += "请稍后片刻。";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = getHighlightedText("購買申請進行中");
			result += "\n";
			result += "\n";
			result += "請稍後片刻。";
		}
		
		return result;
	}
	
	/// <summary>
	/// Reads the static GameEngine.m_system_water_effect on every call, so the label always
	/// reflects the flag at call time. False yields the fast/ugly wording and true the slow/beauty
	/// wording. English splits each pair over two lines, while Chinese keeps it on one.
	/// </summary>
	public string getPerformanceText() {
		
		string result = string.Empty;
		
		if ( GameEngine.m_system_water_effect == false ) {
			
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				result = "Fast";
				result += "\n";
				result += "Ugly";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				result = "快速但丑";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				result = "快速但醜";
			}
		}
		else {
			
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				result = "Slow";
				result += "\n";
				result += "Beauty";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				// Both Chinese branches return the same string when the effect is on.
				result = "美白而慢";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				result = "美白而慢";
			}
		}		
		
		return result;
	}
	
	/// <summary>
	/// Confirmation prompt for stopping a GIF recording. The highlight covers only the recording
	/// name, and a blank line separates the statement from the question.
	/// </summary>
	public string getAbortGIFRecordingText() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			
			result = "This will abort " + getHighlightedText("GIF Recording") + ".";
			result += "\n";
			result += "\n";
			result += "Confirm?";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "这样将终止" + getHighlightedText("GIF 摄影") + "。";
			result += "\n";
			result += "\n";
			result += "确认吗？";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "這樣將終止" + getHighlightedText("GIF 攝影") + "。";
			result += "\n";
			result += "\n";
			result += "確認嗎？";
		}
		
		return result;
	}
	
	/// <summary>
	/// Title text for the achievements screen. Both Chinese scripts share the same characters here.
	/// </summary>
	public string getAchievementTitle() {
		
		string result = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
			result = "Achievements";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			result = "成就";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			result = "成就";
		}
		
		return result;
	}
}
