/*
 * Maps a world number and a zero-based level index to the mission text for that stage, in the
 * language held in the shared m_currentLanguage field. The method walks a chain of world checks,
 * then level checks, then language checks, and the first matching branch assigns the text. Nothing
 * is cached, so whichever language is current at call time decides the result. Multi-line texts
 * are built by appending "\n" pieces, so the returned string carries its own line breaks. Any
 * world, level or language that no branch matches returns an empty string, never null.
 */
using UnityEngine;

public partial class LanguageSystem
{
	// Game Mission ===============================================================
	public string getMissionDescription(int world, int level)
	{
		// Starts empty so that every unmatched path returns "" rather than null. For example world
		// 0, world 12, world 2 with level 5, or a language value that no branch tests all come
		// back empty. Callers should treat an empty result as "no description".
		string missionDesc = string.Empty;
		
		// -------------------------------------------------------
		
		// WORLD 1
		if (world == 1)
		{
			// World 1 is the only world whose text is computed rather than written out: the
			// zero-based level is shown one-based, so level 0 gives "My Island 1" and level 4
			// gives "My Island 5". There is no range check, so any int is accepted, including
			// negatives: level -1 gives "My Island 0". Only English and the two Chinese variants
			// are handled, so any other language keeps the empty default.
			if (m_currentLanguage == LANGUAGE_ENGLISH) { missionDesc = "My Island " + (level+1).ToString(); }
			else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) { missionDesc = "我的岛屿 " + (level+1).ToString(); }
			else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) { missionDesc = "我的島嶼 " + (level+1).ToString(); }
		}
		
		// WORLD 2
		else if (world == 2)
		{
			// Worlds 2 to 10 each handle exactly levels 0 to 4. Any other level skips every inner
			// branch and leaves the text empty, so adding a level to one of these worlds needs its
			// own else-if block with one branch per language.
			if (level == 0) {
				// Within each level the language is tested in a fixed order: English, Simplified
				// Chinese, Traditional Chinese, Japanese, French. The first piece is assigned with
				// '=' and later pieces with '+=', so the order of these statements is the order of
				// the lines in the output.
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					// One "\n" between the two fragments gives a two-line text. The first fragment
					// ends with a comma, and the second starts the next line.
					missionDesc = "George went missing,";
					missionDesc += "\n";
					missionDesc += "everyone is worried about him.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// Both Chinese variants keep the same two-line split as the English text here.
					// A display sized for two lines therefore fits all three languages for this
					// level.
					missionDesc = "乔治不见了，";
					missionDesc += "\n";
					missionDesc += "大家都好担心他的安危。";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "喬治不見了，";
					missionDesc += "\n";
					missionDesc += "大家都好擔心他的安危。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					// The Japanese and French branches assign an empty string, which equals the
					// starting value. For these languages the result is the same as for an unknown
					// language value. Putting text here only means replacing this literal, using
					// the same "\n" joins as the other branches.
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Three fragments joined by two newlines give three display lines; each "\n"
					// appended here is exactly one line break in the result.
					missionDesc = "The police officers";
					missionDesc += "\n";
					missionDesc += "requested for help in";
					missionDesc += "\n";
					missionDesc += "saving hostage!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// The Chinese texts for this level use two lines where the English uses three.
					// The line count for the same mission therefore depends on the language, and
					// any layout that relies on it has to allow for that.
					missionDesc = "警察向搜查小队申请支援，";
					missionDesc += "\n";
					missionDesc += "救出人质是首要任务！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "警察向搜查小隊申請支援，";
					missionDesc += "\n";
					missionDesc += "救出人質是首要任務！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Five appends build three English lines, and both Chinese branches below
					// follow the same three-line split.
					missionDesc = "George escaped with Mary!";
					missionDesc += "\n";
					missionDesc += "Stop him and";
					missionDesc += "\n";
					missionDesc += "bring back safely.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "乔治带着他的未婚妻逃跑了！";
					missionDesc += "\n";
					missionDesc += "赶紧阻止他，";
					missionDesc += "\n";
					missionDesc += "安全的带回来吧！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "喬治帶著他的未婚妻逃跑了！";
					missionDesc += "\n";
					missionDesc += "趕緊阻止他，";
					missionDesc += "\n";
					missionDesc += "安全的帶回來吧！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Two lines. The digit "2" is part of the literal text; it is not formatted
					// from any variable.
					missionDesc = "Someone is reported";
					missionDesc += "\n";
					missionDesc += "missing for 2 days.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "有人失踪了两天，";
					missionDesc += "\n";
					missionDesc += "赶紧搜查去。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "有人失踪了兩天，";
					missionDesc += "\n";
					missionDesc += "趕緊搜查去。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// English gives two lines, while both Chinese branches set one unbroken line
					// with no "\n".
					missionDesc = "Everyone is worried";
					missionDesc += "\n";
					missionDesc += "in the neighborhood.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "附近的居民开始人心惶惶。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "附近的居民開始人心惶惶。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}

		// WORLD 3
		else if (world == 3)
		{
			// World 3 follows the same five-level, five-language layout as world 2; only the texts
			// differ.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "George has an";
					missionDesc += "\n";
					missionDesc += "accident in woods.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// A single assignment with no "\n" gives a one-line text, unlike the two-line
					// English version above.
					missionDesc = "乔治在树林里车祸了。";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "喬治在樹林裡車禍了。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "The drivers were using";
					missionDesc += "\n";
					missionDesc += "Smartphones while driving!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "驾车时千万不可用手机啊！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "駕車時千萬不可用手機啊！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Two lines in each of the three filled languages for this level.
					missionDesc = "The broken bridge is causing";
					missionDesc += "\n";
					missionDesc += "many accidents lately.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "郊外断裂的小桥，";
					missionDesc += "\n";
					missionDesc += "已经造成很多起车祸了。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "郊外斷裂的小橋，";
					missionDesc += "\n";
					missionDesc += "已經造成很多起車禍了。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Drunk Driving is an";
					missionDesc += "\n";
					missionDesc += "irresponsible thing.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "醉酒驾车是不负责任的行为。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "醉酒駕車是不負責任的行為。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// One line in every language for this level, because no "\n" is appended
					// anywhere.
					missionDesc = "Mayday! Mayday! Help!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "求救！求救！来人啊！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "求救！求救！來人啊！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}	


		// WORLD 4
		else if (world == 4)
		{
			// World 4 again covers only levels 0 to 4; a call with level 5 or higher returns the
			// empty default.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "Sister goes to";
					missionDesc += "\n";
					missionDesc += "city school.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "小妹去上学";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "小妹去上學";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Aliens try to kidnap";
					missionDesc += "\n";
					missionDesc += "sister, OMG!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "外星人想绑架小妹，天啊！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "外星人想綁架小妹，天啊！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Two people reported missing";
					missionDesc += "\n";
					missionDesc += "this morning!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// The Chinese versions are single assignments, so they come out as one line
					// while the English has two.
					missionDesc = "有两位市民在城外失踪了！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "有兩位市民在城外失踪了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// English splits across two lines, while both Chinese branches are single-line
					// strings.
					missionDesc = "The storm last night caused";
					missionDesc += "\n";
					missionDesc += "the bridge to fall down!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "昨晚的暴风雨把城外的大桥弄倒塌了！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "昨晚的暴風雨把城外的大橋弄倒塌了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				// One line in all three filled languages, with the same repeated-phrase shape in
				// each.
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Emergency! Emergency!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "紧急状态！紧急状态！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "緊急狀態！緊急狀態！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}	
		
		
		// WORLD 5
		else if (world == 5)
		{
			// The dots and the Chinese full stop '。' in these texts are ordinary typed characters;
			// the strings are returned exactly as written.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "Brrruuupp ...";
					missionDesc += "\n";
					missionDesc += "Brruuupp .. !";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "咕噜噜。。。";
					missionDesc += "\n";
					missionDesc += "咕噜噜。。。！";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "咕嚕嚕。。。";
					missionDesc += "\n";
					missionDesc += "咕嚕嚕。。。！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Help .. ! Help .. !";
					missionDesc += "\n";
					// The space at the end of this fragment stays in the returned text, as do the
					// 'x' characters, because nothing trims or formats the pieces.
					missionDesc += "Someboxxxx... xx.. ";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// Both Chinese branches share the same first fragment; they differ only in the
					// second line.
					missionDesc = "救命。。！救命。。！";
					missionDesc += "\n";
					missionDesc += "谁来救.. xx... xx...";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "救命。。！救命。。！";
					missionDesc += "\n";
					missionDesc += "誰來救.. xx... xx...";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "George went fishing";
					missionDesc += "\n";
					// This fragment starts with a space, so the second display line begins with a
					// space; the appends are joined exactly as written.
					missionDesc += " with grandpa and";
					missionDesc += "\n";
					missionDesc += "lost contact since then.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "乔治和老爷爷去钓鱼了，";
					missionDesc += "\n";
					missionDesc += "但至今都联系不上他们。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "喬治和\u200B\u200B老爺爺去釣魚了，";
					missionDesc += "\n";
					missionDesc += "但至今都聯繫不上他們。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Volcano erupted this morning,";
					missionDesc += "\n";
					// After the first assignment, four '+=' steps build three English lines, while
					// both Chinese versions use two.
					missionDesc += "Grandpa & lil girl were";
					missionDesc += "\n";
					missionDesc += "hill-climbing there!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "老爷爷带着小女孩爬山去了，";
					missionDesc += "\n";
					missionDesc += "但是不久后火山就爆发了！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "老爺爺帶著小女孩爬山去了，";
					missionDesc += "\n";
					missionDesc += "但是不久後火山就爆發了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Help .. ! ";
					missionDesc += "\n";
					missionDesc += "Somebody ..";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// Both Chinese variants mix the ASCII '!' with the ideographic '。', exactly as
					// typed.
					missionDesc = "救命。。!";
					missionDesc += "\n";
					missionDesc += "来人。。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "救命。。!";
					missionDesc += "\n";
					// The second line here begins with a space that the Simplified Chinese branch
					// does not have, and that space is kept in the output.
					missionDesc += " 來人。。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}		
		
		
		// WORLD 6
		else if (world == 6)
		{
			// World 6 keeps the same layout. Level indices are zero-based, so the first stage of
			// the world is level 0.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "A cruise crashed";
					missionDesc += "\n";
					missionDesc += "off coast!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一艘小商船在海外触礁了！";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一艘小商船在海外觸礁了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Grandpa went";
					missionDesc += "\n";
					missionDesc += "kayaking alone and";
					missionDesc += "\n";
					missionDesc += "hasn't returned yet!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "老爷爷独自一人划船去了，";
					missionDesc += "\n";
					missionDesc += "至今都还没回来！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "老爺爺獨自一人划船去了，";
					missionDesc += "\n";
					missionDesc += "至今都還沒回來！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Couple went missing after";
					missionDesc += "\n";
					missionDesc += "fishing off coast this afternoon.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一对情侣在外海钓鱼时失踪了!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一對情侶在外海釣魚時失踪了!";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Each English fragment here is one long line; any wrapping beyond the
					// explicit "\n" is left to whatever displays the string.
					missionDesc = "A luxury cruise crashed on a small boat!";
					missionDesc += "\n";
					missionDesc += "Please rescue victims on board!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一艘豪华邮轮撞倒一艘小船了！";
					missionDesc += "\n";
					missionDesc += "请尽速拯救船上的遇难者！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一艘豪華郵輪撞倒一艘小船了！";
					missionDesc += "\n";
					missionDesc += "請儘速拯救船上的遇難者！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Two lines in every filled language, split at the same point in each.
					missionDesc = "The cruise is finally sinking ..";
					missionDesc += "\n";
					missionDesc += "Hurry up, there are more to save!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "豪华邮轮终于沉没了。。";
					missionDesc += "\n";
					missionDesc += "赶紧滴！还有好多人还没救呢！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "豪華郵輪終於沉沒了。。";
					missionDesc += "\n";
					missionDesc += "趕緊滴！還有好多人還沒救呢！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}		
		
		
		// WORLD 7
		else if (world == 7)
		{
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					// World 7: both the English and the Chinese texts for this level put the alarm
					// phrase alone on the first line.
					missionDesc = "Mayday! Mayday!";
					missionDesc += "\n";
					missionDesc += "An airplane just fell onto cloud!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "警报！警报！";
					missionDesc += "\n";
					missionDesc += "一架飞机失事落在云端之上！";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "警報！警報！";
					missionDesc += "\n";
					missionDesc += "一架飛機失事落在雲端之上！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Two consecutive "\n" appends leave an empty line before the last part, so
					// the English shows four display lines. The Chinese versions use single breaks
					// and show three.
					missionDesc = "Someone saw a dog";
					missionDesc += "\n";
					missionDesc += "on the Rainbow!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "Strange!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "有人举报说看到一只狗";
					missionDesc += "\n";
					missionDesc += "站在天空中的彩虹上面！";
					missionDesc += "\n";
					missionDesc += "这世界真是千奇百怪！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "有人舉報說看到一隻狗";
					missionDesc += "\n";
					missionDesc += "站在天空中的彩虹上面！";
					missionDesc += "\n";
					missionDesc += "這世界真是千奇百怪！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				// Three English lines, while both Chinese branches use two.
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "A pilot said he crashed";
					missionDesc += "\n";
					missionDesc += "on a sky city.";
					missionDesc += "\n";
					missionDesc += "How's that possible!?";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一个飞机师撞到一座天空之城！";
					missionDesc += "\n";
					missionDesc += "太不像话了简直！得去查查！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一個飛機師撞到一座天空之城！";
					missionDesc += "\n";
					missionDesc += "太不像話了簡直！得去查查！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// The doubled "\n" inserts one blank line, so English shows three display
					// lines, one of them empty. The Chinese versions show three lines of text.
					missionDesc = "Blizzard ruined grounds";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "Escape to Sky City!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "暴风雪毁了地上所有的一切，";
					missionDesc += "\n";
					missionDesc += "现在唯一能避难的地方，";
					missionDesc += "\n";
					missionDesc += "就是那座天空之城了!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "暴風雪毀了地上所有的一切，";
					missionDesc += "\n";
					missionDesc += "現在唯一能避難的地方，";
					missionDesc += "\n";
					missionDesc += "就是那座天空之城了!";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "A Hot Air Balloon failed";
					missionDesc += "\n";
					missionDesc += "to find a landing spot!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "The doggie is riding too!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// The Chinese texts here use single breaks between three lines, where the
					// English uses a doubled break before its last line.
					missionDesc = "有一个旅客搭乘了热气球升空，";
					missionDesc += "\n";
					missionDesc += "然后没办法找到适当的落地点！";
					missionDesc += "\n";
					missionDesc += "听说他还带上宠物小狗狗呢！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "有一個旅客搭乘了熱氣球升空";
					missionDesc += "\n";
					missionDesc += "然後沒辦法找到適當的落地點！";
					missionDesc += "\n";
					missionDesc += "聽說他還帶上寵物小狗狗呢！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}			
		
		
		// WORLD 8
		else if (world == 8)
		{
			// One long line in every filled language for this level.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "A baby whale is found stranded on beach.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一只小鲸鱼搁浅在海滩上了！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一隻小鯨魚擱淺在海灘上了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "A group of whales were confused and";
					missionDesc += "\n";
					missionDesc += "crashed nearby ships and buildings.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一群鲸鱼们似乎混乱了，";
					missionDesc += "\n";
					missionDesc += "并撞倒了附近的渔船和建筑物。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一群鯨魚們似乎混亂了，";
					missionDesc += "\n";
					missionDesc += "並撞倒了附近的漁船和建築物。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// The single quotes inside this double-quoted literal need no escaping in C#.
					// The doubled "\n" again yields a blank middle line.
					missionDesc = "'Underwater Sightseeing' day!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "People out of control!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					// The opening quote here is the full-width '‘' and the closing one is the
					// ASCII apostrophe; both are literal characters of the text.
					missionDesc = "今天是‘水底游览日'!";
					missionDesc += "\n";
					missionDesc += "但是，有好多游客都大暴走,";
					missionDesc += "\n";
					missionDesc += "赶紧将他们带回港口！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "今天是‘水底遊覽日'!";
					missionDesc += "\n";
					missionDesc += "但是，有好多遊客都大暴走,";
					missionDesc += "\n";
					missionDesc += "趕緊將他們帶回港口！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				// English has a blank middle line from the doubled "\n", while the Chinese
				// versions fill three lines with text.
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Humans keep killing whales,";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "Whales are angry now!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "由于人类大量捕杀鲸鱼,";
					missionDesc += "\n";
					missionDesc += "鲸鱼们终于生气反击了！";
					missionDesc += "\n";
					missionDesc += "赶紧拯救所有遇难者！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "由於人類大量捕殺鯨魚,";
					missionDesc += "\n";
					missionDesc += "鯨魚們終於生氣反擊了！";
					missionDesc += "\n";
					missionDesc += "趕緊拯救所有遇難者！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Humans stopped killing whales.";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "Whales friends, forever.";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "人类终于认错并停止捕杀鲸鱼.";
					missionDesc += "\n";
					missionDesc += "而鲸鱼们也救起在灾难中遇难的人类！";
					missionDesc += "\n";
					missionDesc += "鲸鱼，人类的好朋友，永远。";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "人類終於認錯並停止捕殺鯨魚.";
					missionDesc += "\n";
					missionDesc += "而鯨魚們也救起在災難中遇難的人類！";
					missionDesc += "\n";
					missionDesc += "鯨魚，人類的好朋友，永遠。";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}		
		
		
		// WORLD 9
		else if (world == 9)
		{
			// World 9 covers levels 0 to 4 like the worlds before it.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "Nothing in the Park yet!";
					missionDesc += "\n";
					missionDesc += "Unbelievable!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "游乐园居然什么都没有！";
					missionDesc += "\n";
					missionDesc += "太夸张了！";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "遊樂園居然什麼都沒有！";
					missionDesc += "\n";
					missionDesc += "太誇張了！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Everyong is riding on";
					missionDesc += "\n";
					missionDesc += "the new Ferris Wheel!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一大堆人抢着坐";
					missionDesc += "\n";
					missionDesc += "那个什么摩天轮！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一大堆人搶著坐";
					missionDesc += "\n";
					missionDesc += "那個什麼摩天輪！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				// Two lines in each filled language, split after the first clause.
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "The Park looked so";
					missionDesc += "\n";
					missionDesc += "Cheaply built!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "这游乐园建得乱七八糟!";
					missionDesc += "\n";
					missionDesc += "严重怀疑偷工减料！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "這遊樂園建得亂七八糟!";
					missionDesc += "\n";
					missionDesc += "嚴重懷疑偷工減料！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// One line in every filled language. The Chinese texts keep the Latin words
					// inline, unchanged.
					missionDesc = "Don't play play with life!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "不要拿命来play play!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "不要拿命來play play!";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// All three filled languages use the doubled "\n" here, so each shows a blank
					// middle line and three display lines in total.
					missionDesc = "Old men likes adventure,";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "to Feel young again!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一堆老人爱冒险，";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "都想年轻疯狂一次！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一堆老人愛冒險，";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "都想年輕瘋狂一次！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}	
		
		
		// WORLD 10
		else if (world == 10)
		{
			// World 10 is the last world with the full level 0 to 4 range.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "Swing and Scream!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "海浪涛涛我不怕！";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "海浪濤濤我不怕！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 1) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Doubled line breaks appear in all three filled languages, so the layout
					// matches across them for this level.
					missionDesc = "The whale wants to play!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "She wants to crash the park!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "一条鲸鱼乱入了!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "它想撞坏海盗船！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "一條鯨魚亂入了!";
					missionDesc += "\n";
					missionDesc += "\n";
					missionDesc += "它想撞壞海盜船！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 2) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// Two lines in every filled language, with the break after the first phrase.
					missionDesc = "Doggie wants racing";
					missionDesc += "\n";
					missionDesc += "with George!";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "乔治带着狗狗";
					missionDesc += "\n";
					missionDesc += "在空中赛飞机！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "喬治帶著狗狗";
					missionDesc += "\n";
					missionDesc += "在空中賽飛機！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 3) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					// One line in all filled languages, and both Chinese branches assign the
					// identical literal.
					missionDesc = "Dududu ... !";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "嘟嘟嘟。。。！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "嘟嘟嘟。。。！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
			else if (level == 4) {
				if (m_currentLanguage == LANGUAGE_ENGLISH) {
					missionDesc = "Let's escape from this";
					missionDesc += "\n";
					// The final mark in this English literal is the full-width '！' character, not
					// ASCII '!', and it is returned as written.
					missionDesc += "Theme Park, forever！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "带着大家逃离游乐园吧！";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "帶著大家逃離遊樂園吧！";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}
		
		// WORLD 11
		else if (world == 11)
		{
			// World 11 defines only level 0. Any other level here, and any world above 11, returns
			// the empty default.
			if (level == 0) {
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{ 
					missionDesc = "Flying Tournament";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
					missionDesc = "飞飞小比赛";
				} 
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
					missionDesc = "飛飛小比賽";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE) {
					missionDesc = "";
				}
				else if (m_currentLanguage == LANGUAGE_FRENCH) {
					missionDesc = "";
				}
			}
		}	
		
		// -------------------------------------------------------
		
		
		return missionDesc;
	}
}
