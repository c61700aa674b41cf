/*
 * Returns the player-facing text for prompts, save and load dialogs, loading screens, reward
 * screens, mission results and world names, choosing the wording by comparing m_currentLanguage
 * against the LANGUAGE_* constants in an if/else chain. Every method starts from string.Empty, so
 * a language value that matches no branch yields an empty string. The only shared state read here
 * is m_currentLanguage, so each call reflects whatever language the field holds at that moment,
 * and switching languages affects the next call. Several texts are assembled from plain pieces,
 * newlines and fragments passed through getHighlightedText. getItemDemoText also asks the designer
 * system for an object's name, and getMissionCompletedText is the only method that draws a random
 * number.
 */
using UnityEngine;

public partial class LanguageSystem
{
	/// <summary>
	/// Heading for the mission-complete screen; both Chinese branches return the same string, so
	/// changing one does not change the other.
	/// </summary>
	public string getMissionCompletedTitleText ()
	{
		// Starting from string.Empty rather than null means callers can concatenate or measure the
		// result even when no branch below assigns anything.
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Hero Saved World!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "英雄拯救了地球！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "英雄拯救了地球！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Builds a tutorial lead-in for one item type: a localized prefix followed by the highlighted
	/// display name of that item. For English and an item whose name is N the result is "Let's
	/// learn to use " followed by the highlighted N; the English prefix carries its own trailing
	/// space, while the Chinese prefixes need none.
	/// </summary>
	public string getItemDemoText ( int itemType )
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Let's learn to use ";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "来看看怎么使用";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "來看看怎麼使用";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		// This append sits outside the language chain, so it runs for every language; when the
		// prefix stays empty the result is just the highlighted name. itemType is passed on
		// unchecked, so its valid range is whatever getObjectNameByType accepts.
		_return += ( getHighlightedText ( GameEngine.m_designerSystem.getObjectNameByType ( itemType ) ) );

		return _return;
	}

	/// <summary>
	/// Error shown when a save is attempted with nothing to save: a headline, then two newlines so
	/// a blank line separates it from the parenthesised note that the file was not written.
	/// </summary>
	public string getNoObjectToSaveText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			// Each piece is appended separately, so the line layout is edited by adding or
			// removing the "\n" steps rather than by changing the sentence strings.
			_return = "No Object to Save.";
			_return += "\n";
			_return += "\n";
			_return += "( File Not Saved )";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "没有创作可储存";
			_return += "\n";
			_return += "\n";
			_return += "（储存失败）";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "没有创作可储存";
			_return += "\n";
			_return += "\n";
			_return += "（储存失败）";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Error shown when loaded objects do not fit. The English text breaks its headline across two
	/// lines before the blank line and note, giving four display lines, while both Chinese texts
	/// keep the headline on one line, giving three.
	/// </summary>
	public string getNotEnoughSpaceToLoadText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Not enough space";
			_return += "\n";
			_return += "to load objects.";
			_return += "\n";
			_return += "\n";
			_return += "( Require larger space )";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "没有足够空间载入创作";
			_return += "\n";
			_return += "\n";
			_return += "（ 需要更大创作空间 ）";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "沒有足夠空間載入創作";
			_return += "\n";
			_return += "\n";
			_return += "（ 需要更大創作空間 ）";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Confirmation question shown before replacing an existing save file.
	/// </summary>
	public string getOverwriteFileText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Overwrite File?";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "确定覆盖储存档案吗？";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "確定覆蓋儲存檔案嗎？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Progress label shown while a save is in progress; it carries no trailing dots or newlines,
	/// so any animation or padding has to be added by the caller.
	/// </summary>
	public string getSavingDataText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Saving Data";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "储存档案中";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "儲存檔案中";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Confirmation shown after a save finishes.
	/// </summary>
	public string getFileSavedText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "File Saved!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "储存完成！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "儲存完成！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Confirmation question asking whether to leave the game.
	/// </summary>
	public string getQuitPromptText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Quit Game?";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "退出游戏？";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "退出遊戲？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}

		return _return;
	}

	/// <summary>
	/// Confirmation question asking whether to destroy all terrains.
	/// </summary>
	public string getThrashPromptText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Destroy All Terrains?";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "确认摧毁所有地形？";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "確認摧毀所有地形？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Short label for the select action on a controller prompt.
	/// </summary>
	public string getControllerSelectText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Select";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "选择";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "選擇";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Message for finishing every level, with the unlock announcement passed through
	/// getHighlightedText so it can be styled apart from the congratulation line.
	/// </summary>
	public string getCompletedAllMissionsText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Congrats for Completing All levels!";
			// English joins the two parts with a single newline, while both Chinese branches use
			// "\n\n", so only the Chinese texts show a blank line between congratulation and
			// unlock notice.
			_return += "\n";
			_return += getHighlightedText ( "New world is now unlocked!" );
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "恭喜你完成所有任务！";
			_return += "\n\n";
			_return += getHighlightedText ( "并成功解锁了下个世界！" );
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "恭喜你完成了所有的任務！";
			_return += "\n\n";
			_return += getHighlightedText ( "並成功解鎖了下個世界！" );
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Instruction shown when the player must choose one reward.
	/// </summary>
	public string getPickRewardText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Please pick one Reward!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "请选择一份奖励！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "請選擇一份獎勵！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Reply shown once a reward has been chosen.
	/// </summary>
	public string getRewardPickedText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Such a Brilliant Choice!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "真是聪明的选择！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "真是聰明的選擇！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Returns one of four loading-screen lines chosen by index. Only 0, 1, 2 and 3 have text; any
	/// other index, negative ones included, falls through every branch and returns an empty string.
	/// </summary>
	public string getPreloadingText ( int index )
	{
		string _return = string.Empty;

		// The outer test picks the line and the inner chain picks the language, so adding a
		// language means adding a branch inside each of the four index blocks.
		if ( index == 0 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Creating World ..";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "创建世界中 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "創建世界中 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( index == 1 )
		{
			// Index 1, second loading line.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Finding Survivors ..";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "正在寻找遇难者 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "正在尋找遇難者 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( index == 2 )
		{
			// Index 2, third loading line.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Not Enough Life Jackets ..!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "救生圈好像不够 .. 怎办？";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "救生圈好像不夠 .. 怎辦？";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( index == 3 )
		{
			// Index 3, the last index with text.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Help .. Help !!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "谁来救救我们啊！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "誰來救救我們啊！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}

		return _return;
	}
	
	/// <summary>
	/// Follow-up line for the item tutorial, inviting the player to try the item just demonstrated.
	/// </summary>
	public string getTryDemoText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "You can try it now!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "你试试看吧！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "你試試看吧！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}
	
	/// <summary>
	/// Label for the map editor shortcut, split with a newline in each branch that has text so it
	/// stacks as two short lines.
	/// </summary>
	public string getMapEditorShortcutText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Map";
			_return += "\n";
			_return += "Editor";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "地图";
			_return += "\n";
			_return += "编辑器";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "地圖";
			_return += "\n";
			_return += "編輯器";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}
	
	/// <summary>
	/// Picks a congratulation for a finished mission. One of eight messages is chosen at random,
	/// then for world 2, levels 0 to 3, that choice is replaced by a fixed message for the level.
	/// Other worlds, and world 2 levels above 3, keep the random message.
	/// </summary>
	public string getMissionCompletedText ( int world , int level )
	{
		string _return = string.Empty;
		
		// With integer arguments Unity's Random.Range excludes the upper bound, so random is 0 to
		// 7 and lines up with exactly the eight branches below, each chosen with a one-in-eight
		// chance. Raising the 8 without adding a branch would leave some draws with an empty
		// string.
		int random = Random.Range ( 0 , 8 );
		
		// Cases 0 to 3 are single plain strings; cases 4 to 7 mix in highlighted fragments and
		// sometimes a newline.
		if ( random == 0 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Good Job! Mission Completed!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "好极了，任务成功！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "好極了，任務成功！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 1 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Mission Accomplished!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "出色的完成了任务！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "出色的完成了任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 2 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Impossible without You! Thank You!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "没有你简直不可能完成任务！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "沒有你簡直不可能完成任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 3 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "I can't believe you made it!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "我不敢相信你竟然完成了任务！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "我不敢相信你竟然完成了任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 4 )
		{
			// In English the highlighted word sits mid-sentence, so the text is built from three
			// pieces; the Chinese versions end on the highlighted word and need only two.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "You must be the ";
				_return += getHighlightedText ( "Hero" ); 
				_return += " we'd been waiting for!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "原来你就是我们等待的";
				_return += getHighlightedText ( "大英雄！" );
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "原來你就是我們等待的";
				_return += getHighlightedText ( "大英雄！" );
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 5 )
		{
			// The English text puts a plain word after the highlighted part; the Chinese texts end
			// with the highlighted part after a comma.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "You are a SUPER ";
				_return += getHighlightedText ( "Genius!" );
				_return += " Unbelievable!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "你的能力是上天赐予的，";
				_return += getHighlightedText ( "天才！" );
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "你的能力是上天賜予的，";
				_return += getHighlightedText ( "天才！" );
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 6 )
		{
			// The newline puts the cheer on a second line, after the highlighted question.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "You must be an ";
				_return += getHighlightedText ( "Angel!?" );
				_return += "\n";
				_return += "HoooooRRRRrrraaaayy!!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				// In Chinese the highlighted word is wrapped by plain text on both sides, so the
				// closing punctuation is appended as a separate plain piece after it.
				_return = "其实您是一位";
				_return += getHighlightedText ( "天使" );
				_return += "，对吧？！";
				_return += "\n";
				_return += "太太太太感动了！！";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "其實您是一位";
				_return += getHighlightedText ( "天使" );
				_return += "，對吧？！";
				_return += "\n";
				_return += "太太太太感動了！！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		else if ( random == 7 )
		{
			// The English text breaks after "with", so the highlighted word stays on the first
			// line; the Chinese texts put the highlighted part on the second line instead.
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Very ";
				_return += getHighlightedText ( "satisfied" );
				_return += " with";
				_return += "\n";
				_return += "your performance!";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "我对您这次的表现";
				_return += "\n";
				_return += getHighlightedText ( "非常满意!" );
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "我對您這次的表現";
				_return += "\n";
				_return += getHighlightedText ( "非常滿意!" );
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
		}
		
		// This override runs after the random pick and overwrites _return, so the random number is
		// still drawn even when its message is discarded. For example world 2, level 1 always
		// yields its fixed thank-you line, while world 3, level 1 yields whichever of the eight
		// random messages came up.
		if ( world == 2 )
		{
			// Level 0 reuses the wording of random case 4 and level 3 reuses case 6, so a change
			// to one of those messages has to be made in both places.
			if ( level == 0 )
			{
				if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
				{
					_return = "You must be the ";
					_return += getHighlightedText ( "Hero" ); 
					_return += " we'd been waiting for!";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
				{
					_return = "原来你就是我们等待的";
					_return += getHighlightedText ( "大英雄！" );
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
				{
					_return = "原來你就是我們等待的";
					_return += getHighlightedText ( "大英雄！" );
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
				{
					_return = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
				{
					_return = "";
				}
			}
			else if ( level == 1 )
			{
				if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
				{
					// The leading space is inside the highlighted fragment, so the gap between the
					// sentence and the highlighted words is styled along with them.
					_return = "Thank you for saving George!";
					_return += getHighlightedText ( " My Hero!" );
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
				{
					_return = "感谢你救了乔治一命！";
					_return += getHighlightedText ( "大英雄！" );
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
				{
					_return = "感謝你救了喬治一命！";
					_return += getHighlightedText ( "大英雄！" );
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
				{
					_return = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
				{
					_return = "";
				}
			}
			else if ( level == 2 )
			{
				// The English text differs from random case 5 while both Chinese texts match it
				// word for word.
				if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
				{
					_return = "Super TRUE ";
					_return += getHighlightedText ( "Talent!" );
					_return += "\n";
					_return += "Unbelievable!";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
				{
					_return = "你的能力是上天赐予的，";
					_return += getHighlightedText ( "天才！" );
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
				{
					_return = "你的能力是上天賜予的，";
					_return += getHighlightedText ( "天才！" );
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
				{
					_return = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
				{
					_return = "";
				}
			}
			else if ( level == 3 )
			{
				if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
				{
					_return = "You must be an ";
					_return += getHighlightedText ( "Angel!?" );
					_return += "\n";
					_return += "HoooooRRRRrrraaaayy!!";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
				{
					_return = "其实您是一位";
					_return += getHighlightedText ( "天使" );
					_return += "，对吧？！";
					_return += "\n";
					_return += "太太太太感动了！！";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
				{
					_return = "其實您是一位";
					_return += getHighlightedText ( "天使" );
					_return += "，對吧？！";
					_return += "\n";
					_return += "太太太太感動了！！";
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
				{
					_return = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
				{
					_return = "";
				}
			}
		}
		// Returns the random message unless the world 2 override replaced it; a language with no
		// branch leaves it empty in either path.
		return _return; 		
	}
	
	/// <summary>
	/// Single-word label marking a prize as costing nothing.
	/// </summary>
	public string getFreePrizeText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "FREE";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "免费";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "免費";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}
	
	/// <summary>
	/// Title for the treasure chest draw screen.
	/// </summary>
	public string getLuckyDrawTitleText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Treasure Chest";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "宝物箱";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "寶物箱";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}
	
	/// <summary>
	/// Message shown when a draw yields a new item: a congratulation, a blank line from the two
	/// newlines, then the new-item line.
	/// </summary>
	public string getLuckyDrawNewItemText ()
	{
		string _return = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Congrats!";
			_return += "\n";
			_return += "\n";
			_return += "New Item!";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "恭喜！";
			_return += "\n";
			_return += "\n";
			_return += "新道具！";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "恭喜！";
			_return += "\n";
			_return += "\n";
			_return += "新道具！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Label for buying an island. The branches with text end with two newlines, so anything a
	/// caller appends after it begins below a blank line.
	/// </summary>
	public string getUnlockText ()
	{
		string _return = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
		{
			_return = "Buy Island";
			_return += "\n\n";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
		{
			_return = "购买小岛";
			_return += "\n\n";
		}
		else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
		{
			_return = "購買小島";
			_return += "\n\n";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
		{
			_return = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
		{
			_return = "";
		}
		
		return _return;
	}

	/// <summary>
	/// Maps a world number to its display name. Worlds 1 to 11 have names; world 0 and any number
	/// outside 0 to 11 return an empty string, since there is no default case.
	/// </summary>
	public string getWorldNameText ( int world )
	{
		string _return = string.Empty;

		switch ( world )
		{
		// World 0 breaks at once and leaves the name empty.
		case 0:
			break;
		// World 1 is named as the map editor, the same words as getMapEditorShortcutText but on
		// one line without the newline.
		case 1:
				if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
				{
					_return = "Map Editor";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
				{
					_return = "地图编辑器！";
				}
				else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
				{
					_return = "地圖編輯器";
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
				{
					_return = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
				{
					_return = "";
				}
			break;
		// Worlds 2 to 11 follow the same pattern: one language chain per case, each ending in
		// break so no case falls through into the next.
		case 2:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Country Road";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "乡村小路";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "鄉村小路";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 3's name.
		case 3:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "The Accident";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "车祸";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "車禍";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 4; both Chinese branches use the same characters.
		case 4:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "City Trip";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "城市之旅";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "城市之旅";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 5; both Chinese branches use the same characters.
		case 5:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Earthquake";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "地震";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "地震";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 6; both Chinese branches use the same characters.
		case 6:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Busy Harbor";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "繁忙港口";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "繁忙港口";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 7's name.
		case 7:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "White Clouds";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "蓝天白云";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "藍天白雲";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 8's name.
		case 8:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Big Blue Whale";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "大蓝鲸";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "大藍鯨";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 9's name.
		case 9:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Theme Park";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "游乐园";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "遊樂園";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 10; the Chinese names are not word-for-word renderings of the English one.
		case 10:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Sky Park";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "又去游乐园";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "又去遊樂園";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		// World 11, the highest world number with a name here.
		case 11:
			if ( m_currentLanguage == LANGUAGE_ENGLISH )						// English
			{
				_return = "Arena";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )		// 华人
			{
				_return = "竞技场";
			}
			else if ( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )		// 華人
			{
				_return = "競技場";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE )					// やまとの
			{
				_return = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH )					// français
			{
				_return = "";
			}
			break;
		}
		// Whatever the switch left, possibly the initial empty string, is returned as is.
		return _return;
	}
}
