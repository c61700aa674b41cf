public partial class LanguageSystem {

	/// <summary>
	/// Looks up the display title for one mission by nested branching: the outer switch picks the
	/// world, an inner if-chain picks the level, and an innermost if-chain picks the text for the
	/// language stored in the m_currentLanguage field. Nothing is cached or changed, so the result
	/// always follows the current language at call time. For example, world 3, level 2 with English
	/// selected returns "Broken Bridge Accident". Any unmatched world, level or language falls
	/// through every branch and returns the initial empty string.
	/// </summary>
	public string getMissionName(int world, int level)
	{
		// Starting from string.Empty rather than null means every path that matches nothing still
		// hands callers a usable empty string. Each branch below only overwrites this value, so
		// the empty result needs no separate fallback.
		string _ret = string.Empty;

		// Worlds handled run from 1 to 11. Any other value, such as 0, a negative number or 12,
		// goes to the default case and leaves the result empty.
		switch (world) 
		{
		// World 1 is the only world whose title does not depend on level. Every level value,
		// including negative or very large ones, gets the same text here.
		case 1:
			// Only three languages are tested for world 1, with no Japanese or French branch.
			// Those languages, and any other value of m_currentLanguage, return the empty string
			// for this world.
			if(m_currentLanguage == LANGUAGE_ENGLISH)
			{
				_ret = "Map Editor";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
			{
				_ret ="地图编辑";
			}
			else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
			{
				_ret ="地圖編輯";
			}
			// The break ends world 1 without reading level at all, which is why any level gives
			// the same result.
			break;
		// Worlds 2 through 10 share one layout: five levels numbered 0 to 4, each with five
		// language branches tested in the same order. Keeping that order and layout makes a
		// missing branch easy to spot when a world or language is added.
		case 2:
			// Levels are zero-based: 0 is the first mission of the world and 4 the last. A level
			// of 5 or more, or below 0, matches none of the five tests and leaves the result
			// empty.
			if(level == 0)
			{
				// Languages are compared one at a time in a fixed order, and the first equal
				// constant wins. If two language constants ever shared a value, only the earlier
				// branch here could be reached.
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Save George, my friend!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "请救救我的朋友，乔治！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "請救救我的朋友，喬治！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					// The Japanese branch assigns the empty string, the same value the method
					// starts with. Selecting Japanese therefore gives the same result as an
					// unknown language, and a title added here is returned only for that language.
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					// The French branch works the same way. It assigns the empty string, so French
					// currently yields no title for this mission.
					_ret = "";
				}
			}
			else if(level == 1)
			{
				// Worked case: world 2, level 1, English. The switch enters case 2, the level 0
				// test fails, level 1 matches, and the English test sets the result to "George is
				// kidnapped!".
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "George is kidnapped!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "乔治被绑架了！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "喬治被綁架了！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Stop the Secret Marriage!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "阻止乔治私奔！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "阻止喬治私奔！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Rescue the Lost";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "拯救迷路之人";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "拯救迷路之人";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Neighbor Missing";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "邻居失踪案";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "鄰居失踪案";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// Leaving world 2 here means a level such as 7 passes all five level tests without a
			// match. The method then returns the empty string rather than falling into world 3.
			break;
		// World 3 uses the same five-level layout as world 2, with level 0 to 4 each mapped to its
		// own title.
		case 3:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// Worked case: world 3, level 0 with Simplified Chinese selected skips this
					// English test and takes the next branch. With English selected, the result is
					// "Car Accident".
					_ret = "Car Accident";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "车祸";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "車禍";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Careless Drivers";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "粗心的司\u200B\u200B机";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "粗心的司機";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Broken Bridge Accident";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "断桥车祸";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "斷橋車禍";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Drunk Drivers";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "醉酒驾驶";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "醉酒駕駛";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// Level 4 is the last level tested for this world, so level 4 returns this
					// title and level 5 returns empty.
					_ret = "Earthquake Accident";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "地震车祸";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "地震車禍";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// Each case ends with break because C# does not allow one switch section to fall into
			// the next.
			break;
		// World 4 again covers levels 0 to 4. The titles here are independent of world 3's, even
		// though both worlds share level numbers.
		case 4:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// The returned text is used exactly as written, including its capitals and
					// spacing. Nothing in this method trims or reformats it, so any change made
					// here appears unchanged wherever the result is shown.
					_ret = "Little sister go to school";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "小妹上学去";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "小妹上學去";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Alien Kidnap Sister";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "外星人绑架小妹";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "外星人綁架小妹";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Citizens Missing";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "市民失踪记";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "市民失踪記";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "City Bridge's Falling Down!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "城市大桥倒下来!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "城市大橋倒下來!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "City Earthquake!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "城市大地震!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "城市大地震!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// An unmatched level in world 4 returns the empty string here, the same as for every
			// other world.
			break;
		// World 5 follows the standard five-level layout, indexed 0 through 4.
		case 5:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Rescue the Drowned!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "拯救溺水者!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "拯救溺水者!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// The number inside a title is part of the text, not the level index. This
					// mission is world 5, level 1, yet its English title says "Level 2", and the
					// title for world 5, level 4 says "Level 9".
					_ret = "Level 2 Tsunami!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "二级海啸!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "二級海嘯!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Collapsed Ruins";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "倒塌的废墟";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "倒塌的廢墟";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Old Man and Little Girl";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "老人与小孩";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "老人與小孩";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Level 9 Earthquake!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "九级大地震!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "九級大地震!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// Leaving world 5 here means world 5 with level 5 or more returns the empty string.
			break;
		// World 6 keeps the five-level layout. Titles are chosen only by exact equality on world,
		// level and language.
		case 6:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Busy Harbor Day!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "繁忙港口的一天";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					// Traditional and Simplified Chinese have identical text for this mission, but
					// each keeps its own branch. Without this branch, Traditional Chinese would
					// fall through to the empty string.
					_ret = "繁忙港口的一天";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Rescue the Stranded";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "孤岛漂流记";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "孤島漂流記";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Off Coast Victims!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "外海遇难!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "外海遇難!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Luxury Cruise";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "豪华游轮";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "豪華郵輪";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Sinking Cruise";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "沉没的邮轮";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "沉沒的郵輪";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// World 6 ends here. A level outside 0 to 4 leaves the result empty.
			break;
		// World 7 uses the same zero-based level indexing, 0 for its first mission and 4 for its
		// last.
		case 7:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Flying to the Sky!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "飞向蓝天！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "飛向藍天！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Rainbow Bridge";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "彩虹大桥";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "彩虹大橋";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Sky City";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "天空之城";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					// Traditional and Simplified Chinese share identical text here as well. The
					// separate branches let either one change on its own.
					_ret = "天空之城";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Snowy Disaster";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "雪天灾难";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "雪天災難";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Hot Air Balloon Rides!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "热气球升天!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "熱氣球升天!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// World 7 ends here. An unmatched level returns the empty string.
			break;
		// World 8 again provides levels 0 to 4, each with English, both Chinese variants and two
		// empty entries.
		case 8:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// Worked case: world 8, level 0, English returns "Beached Whale!". The same
					// world and level with French selected returns the empty string from the
					// French branch.
					_ret = "Beached Whale!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "搁浅鲸鱼！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "擱淺鯨魚！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Confused Whales";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "混乱的鲸鱼";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "混亂的鯨魚";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Submarine";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "潜水艇";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "潛水艇";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Angry Whale!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "鲸鱼生气了！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "鯨魚生氣了！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Whales are Friends!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "鲸鱼永远的好朋友!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "鯨魚永遠的好朋友!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// World 8 ends here. A level of 5 or more returns the empty string.
			break;
		// World 9 keeps the five-level layout. As in every world from 2 to 10, it has exactly five
		// titles per language column.
		case 9:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Theme Park Opening!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "新游乐园开张！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "新遊樂園開張！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Ferris Wheel";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "摩天轮";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "摩天輪";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Dangerous Park";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "危险乐园";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "危險樂園";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Scary Tower!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "恐怖之塔！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					// Both Chinese variants use identical text for this mission, each in its own
					// branch.
					_ret = "恐怖之塔！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Old People Play Too!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "老人也玩游乐园!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "老人也玩遊樂園!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// World 9 ends here. An unmatched level leaves the result empty.
			break;
		// World 10 is the last world with the full five levels, 0 to 4.
		case 10:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Pirate Ship!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "海盗船！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "海盜船！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 1)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Whale's joining!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "鲸鱼凑热闹！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "鯨魚湊熱鬧！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 2)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Doggie Race!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "狗狗赛飞机！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "狗狗賽飛機！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 3)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Little Train!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "小火车！";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "小火車！";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			else if(level == 4)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					// Level 4 of world 10 is the highest world and level pair with all five
					// language branches.
					_ret = "Great Escape!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "乐园大逃亡!";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "樂園大逃亡!";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// World 10 ends here. The next case uses a shorter layout.
			break;
		// World 11 defines only level 0. Every other level here, including 1 to 4, returns the
		// empty string, unlike worlds 2 to 10.
		case 11:
			if(level == 0)
			{
				if(m_currentLanguage == LANGUAGE_ENGLISH)
				{
					_ret = "Arena";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					_ret = "竞技场";
				}
				else if(m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					_ret = "競技場";
				}
				else if(m_currentLanguage == LANGUAGE_JAPANESE)//日本
				{
					_ret = "";
				}
				else if(m_currentLanguage == LANGUAGE_FRENCH)//法国
				{
					_ret = "";
				}
			}
			// Leaving world 11 here means its only non-empty result comes from level 0 in one of
			// the three languages with text.
			break;
		// World values outside 1 to 11 reach this default case. It changes nothing, so the empty
		// string is returned.
		default:
			break;
		}

		// The result is never null. Callers can test for an empty string to tell that no title
		// exists for this world, level and language.
		return _ret;
	}

}
