/*
 * Builds the player-facing strings in the language held in m_currentLanguage: achievement notices,
 * two career-statistics panels, sign-in results, announcement and menu headings, item unlock
 * hints, and racing and quest labels. Each method starts from an empty string and picks a branch
 * by comparing m_currentLanguage with the LANGUAGE_ constants. It then returns either a fixed
 * literal or lines joined by "\n", and passes selected parts through getHighlightedText. The
 * career methods read counters from GameEngine.m_playerSystem at call time, so they show whatever
 * those fields hold at that moment and must be called again to refresh. When the language matches
 * none of a method's branches, or a numeric code matches no case, the empty string comes back.
 */
using UnityEngine;

// languague sys
public partial class LanguageSystem
{

    /// <summary>
    /// Maps an achievement code to a two-line notice: the highlighted title followed by an unlocked
    /// suffix, a line break, then the requirement. The codes form five bands of six: 1–6 for coins
    /// earned, 1001–1006 for people rescued, 2001–2006 for flying distance, 3001–3006 for missions
    /// completed and 4001–4006 for video ads watched. The thresholds shown are literals in the text
    /// and are not read from player data, so a displayed threshold has to be edited in every
    /// language branch. Only English and the two Chinese variants have branches, so every other
    /// language yields the empty string.
    /// </summary>
    public   string getAchievementNotificationText(int achievementType)
    {
    // Stays empty unless a case below assigns it, and that empty value is what an unknown code or
    // an unhandled language returns.
    string strPass = string.Empty;
    
       
        // Holds the English texts. Each of the three language branches lists the same 30 codes, so
        // a new code must be added to all of them, or it shows nothing in the languages that lack
        // it.
        if(m_currentLanguage == LANGUAGE_ENGLISH)
        {
       
            // Codes 2001 to 2006 give the flying-distance texts, rising from 100 m to 1,000 km.
            // The comma in "1,000" is part of the literal and does not follow the device culture,
            // unlike the N0 formatting used in the career panels.
            if (achievementType == 2001)
            {
                // Only the title goes through getHighlightedText. The suffix, the "\n" and the
                // requirement are appended as plain text in three successive concatenations. For
                // code 2003 the result is the highlighted title, " unlocked.", a line break and
                // "Fly over 5 km.".
                strPass = getHighlightedText("Little Pilot") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Fly over 100 m.";

            }
            else if (achievementType == 2002)
            {
                
                strPass = getHighlightedText("Eagle Pilot") + " unlocked.";
                strPass = strPass + "\n";
                strPass = strPass + "Fly over 2 km.";
            }
            else if (achievementType == 2003)
            {
                strPass = getHighlightedText("Chief Pilot") + " unlocked.";
                strPass = strPass + "\n";
                strPass = strPass + "Fly over 5 km.";
            }
            else if (achievementType == 2004)
            {
                strPass = getHighlightedText("Royal Pilot") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Fly over 10 km.";
            }
            else if (achievementType == 2005)
            {
                strPass = getHighlightedText("Astronaut") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Fly over 100 km.";
            }
            else if (achievementType == 2006)
            {
                strPass = getHighlightedText("Alien") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Fly over 1,000 km.";
            }

            // score
            else if (achievementType == 1001)
            {
                strPass = getHighlightedText("Brave Citizen") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 5 people.";

            }
            else if (achievementType == 1002)
            {
                strPass = getHighlightedText("Boy Brigade") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 20 people.";

            }
            else if (achievementType == 1003)
            {
                strPass = getHighlightedText("Scout") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 50 people.";

            }
            else if (achievementType == 1004)
            {
                strPass = getHighlightedText("Captain") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 100 people.";

            }
            else if (achievementType == 1005)
            {
                strPass = getHighlightedText("Colonel") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 250 people.";

            }
            else if (achievementType == 1006)
            {
                strPass = getHighlightedText("General") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Rescued 500 people.";

            }

            // money
            else if (achievementType == 1)
            {
                strPass = getHighlightedText("Little Townie") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 100 coins.";

            }
            else if (achievementType == 2)
            {
                strPass = getHighlightedText("Big Townie") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 500 coins.";

            }
            else if (achievementType == 3)
            {
                strPass = getHighlightedText("Rich Kid") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 1,500 coins.";

            }
            else if (achievementType == 4)
            {
                strPass = getHighlightedText("Rich Dad") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 3,000 coins.";

            }
            else if (achievementType == 5)
            {
                strPass = getHighlightedText("Marshal") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 5,000 coins.";

            }
            else if (achievementType == 6)
            {
                strPass = getHighlightedText("Mr.President") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Earned 10,000 coins.";

            }

            // game assignment
            else if (achievementType == 3001)
            {
                strPass = getHighlightedText("Kindergartener") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 2 Missions.";

            }
            else if (achievementType == 3002)
            {
                strPass = getHighlightedText("Student") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 5 Missions.";

            }
            else if (achievementType == 3003)
            {
                strPass = getHighlightedText("High Schooler") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 10 Missions.";

            }
            else if (achievementType == 3004)
            {
                strPass = getHighlightedText("Colleger") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 18 Missions.";

            }
            else if (achievementType == 3005)
            {
                strPass = getHighlightedText("Graduated") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 30 Missions.";

            }
            else if (achievementType == 3006)
            {
                strPass = getHighlightedText("Doctoral") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Completed 45 Missions.";

            }

            // video ads viewed
            else if (achievementType == 4001)
            {
                strPass = getHighlightedText("Photographer") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 1 Video Ads.";

            }
            else if (achievementType == 4002)
            {
                strPass = getHighlightedText("Selfier") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 4 Video Ads.";

            }
            else if (achievementType == 4003)
            {
                strPass = getHighlightedText("Traveler") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 8 Video Ads.";

            }
            else if (achievementType == 4004)
            {
                strPass = getHighlightedText("Micro Biologist") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 12 Video Ads.";

            }
            else if (achievementType == 4005)
            {
                strPass = getHighlightedText("Astronomer") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 25 Video Ads.";

            }
            else if (achievementType == 4006)
            {
                strPass = getHighlightedText("Film Maker") + " unlocked.";
                strPass = strPass + "\n"; 
                strPass = strPass + "Watched 50 Video Ads.";

            }
        
        
        
        
        }
        else if(m_currentLanguage   ==          LANGUAGE_CHINESE_SIMPLIFIED)
        {
        
            // Simplified Chinese branch, with the same 30 codes, thresholds and two-line layout as
            // the English one. The suffix follows the highlighted title, and the requirement sits
            // on the second line.
            if (achievementType == 2001)
            {
                strPass = getHighlightedText("小小飞机师") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度100米."; 
            }
            else if (achievementType == 2002)
            {
                 

                strPass = getHighlightedText("老鹰飞机师") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度2公里."; 
            }
            else if (achievementType == 2003)
            {
                 

                strPass = getHighlightedText("机师长") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度5公里."; 
            }
            else if (achievementType == 2004)
            {
                 

                strPass = getHighlightedText("皇家机师长") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度10公里."; 
            }
            else if (achievementType == 2005)
            {
                 

                strPass = getHighlightedText("太空人") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度100公里."; 
            }
            else if (achievementType == 2006)
            {
                 

                strPass = getHighlightedText("外星人") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飞行高度1,000公里.";
            }

            // score
            else if (achievementType == 1001)
            {
                

                // Rescue band in this language, 5 to 500 people, built the same way as the English
                // cases.
                strPass = getHighlightedText("良好市民") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了5人."; 
            }
            else if (achievementType == 1002)
            {
                 

                strPass = getHighlightedText("童子军") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了20人."; 
            }
            else if (achievementType == 1003)
            {
                 

                strPass = getHighlightedText("侦察员") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了50人."; 
            }
            else if (achievementType == 1004)
            {
                 

                strPass = getHighlightedText("救援队长") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了100人."; 
            }
            else if (achievementType == 1005)
            {
                 

                strPass = getHighlightedText("陆军上校") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了250人."; 
            }
            else if (achievementType == 1006)
            {
                 

                strPass = getHighlightedText("大将军") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了500人."; 
            }

            // money
            else if (achievementType == 1)
            {
                 

                // Coin band, 100 to 10,000 coins. The numbers keep the same literal group
                // separators as the English texts.
                strPass = getHighlightedText("小市民") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了100钱币."; 
            }
            else if (achievementType == 2)
            {
                 

                strPass = getHighlightedText("大市民") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了500钱币.";
                 
            }
            else if (achievementType == 3)
            {
                 

                strPass = getHighlightedText("富二代") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了1,500钱币."; 
            }
            else if (achievementType == 4)
            {
                 

                strPass = getHighlightedText("富一代") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了3,000钱币."; 
            }
            else if (achievementType == 5)
            {
                 

                strPass = getHighlightedText("金元帅") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了5,000钱币."; 
            }
            else if (achievementType == 6)
            {
                 

                strPass = getHighlightedText("总统先生") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "赚了10,000钱币."; 
            }

            // game assignment
            else if (achievementType == 3001)
            {
                 

                // In the mission band the literal after the highlighted title differs from the one
                // the other bands use in this language. The line layout stays the same.
                strPass = getHighlightedText("幼稚园") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 2个任务.";
                 
            }
            else if (achievementType == 3002)
            {
                 

                strPass = getHighlightedText("小学") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 5个任务.";
                 
            }
            else if (achievementType == 3003)
            {
                strPass = getHighlightedText("中学") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 10个任务.";
                 
            }
            else if (achievementType == 3004)
            {
                 

                strPass = getHighlightedText("大学") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 18个任务.";
                 
            }
            else if (achievementType == 3005)
            {
                strPass = getHighlightedText("研究所") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 30个任务.";
                 
            }
            else if (achievementType == 3006)
            {
                 

                strPass = getHighlightedText("读博") + " 毕业.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 45个任务.";
                 
            }

            // video ads viewed
            else if (achievementType == 4001)
            {
                 

                // Video ad band, 1 to 50 ads, closing this language's list of 30 codes.
                strPass = getHighlightedText("摄影爱好者") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 1个广告影片.";
                 
            }
            else if (achievementType == 4002)
            {
                 

                strPass = getHighlightedText("自拍狂") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 4个广告影片.";
                 
                 
            }
            else if (achievementType == 4003)
            {

                strPass = getHighlightedText("旅游狂人") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 8个广告影片.";
                 
                 
            }
            else if (achievementType == 4004)
            {
                 

                strPass = getHighlightedText("微生物学家") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 12个广告影片.";
                 
                 
            }
            else if (achievementType == 4005)
            {
                 

                strPass = getHighlightedText("天文学家") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 25个广告影片.";
                 
            }
            else if (achievementType == 4006)
            {

                strPass = getHighlightedText("大导演") + " 获得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "观看了 50个广告影片.";
                 
            }
        }
        else if(m_currentLanguage   ==          LANGUAGE_CHINESE_TRADITIONAL)
        {
        
            // Traditional Chinese branch, with the same codes, thresholds and layout as the
            // simplified block above.
            if (achievementType == 2001)
            {
                 

                strPass = getHighlightedText("小小飛機師") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度100米."; 
            }
            else if (achievementType == 2002)
            {
                 

                strPass = getHighlightedText("老鷹飛機師") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度2公里."; 
            }
            else if (achievementType == 2003)
            {
                 

                strPass = getHighlightedText("機師長") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度5公里."; 
            }
            else if (achievementType == 2004)
            {
                 

                strPass = getHighlightedText("皇家機師長") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度10公里."; 
            }
            else if (achievementType == 2005)
            {
                 

                strPass = getHighlightedText("太空人") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度100公里."; 
            }
            else if (achievementType == 2006)
            {
                 

                strPass = getHighlightedText("外星人") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "飛行高度1,000公里.";
            }

            // score
            else if (achievementType == 1001)
            {
                 

                // Rescue band for this language, matching the simplified thresholds one for one.
                strPass = getHighlightedText("良好市民") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了5人."; 
            }
            else if (achievementType == 1002)
            {
                 

                strPass = getHighlightedText("童子軍") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了20人."; 
            }
            else if (achievementType == 1003)
            {
                 

                strPass = getHighlightedText("偵察員") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了50人."; 
            }
            else if (achievementType == 1004)
            {
                 

                strPass = getHighlightedText("救援隊長") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了100人."; 
            }
            else if (achievementType == 1005)
            {
                 

                strPass = getHighlightedText("陸軍上校") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了250人."; 
            }
            else if (achievementType == 1006)
            {
                 

                strPass = getHighlightedText("大將軍") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "拯救了500人."; 
            }

            // money
            else if (achievementType == 1)
            {
                 

                // Coin band for this language, 100 to 10,000 coins.
                strPass = getHighlightedText("小市民") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了100錢幣."; 
            }
            else if (achievementType == 2)
            {
                 

                strPass = getHighlightedText("大市民") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了500錢幣.";
                 
            }
            else if (achievementType == 3)
            {
                 

                strPass = getHighlightedText("富二代") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了1,500錢幣."; 
            }
            else if (achievementType == 4)
            {
                 

                strPass = getHighlightedText("富一代") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了3,000錢幣."; 
            }
            else if (achievementType == 5)
            {
                 

                strPass = getHighlightedText("金元帥") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了5,000錢幣."; 
            }
            else if (achievementType == 6)
            {
                 

                strPass = getHighlightedText("總統先生") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "賺了10,000錢幣."; 
            }

            // game assignment
            else if (achievementType == 3001)
            {
                 

                // Mission band. As in the simplified block, it uses its own suffix after the
                // title.
                strPass = getHighlightedText("幼稚園") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 2個任務.";
                 
            }
            else if (achievementType == 3002)
            {
                 

                strPass = getHighlightedText("小學") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 5個任務.";
                 
            }
            else if (achievementType == 3003)
            {
                strPass = getHighlightedText("中學") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 10個任務.";
                 
            }
            else if (achievementType == 3004)
            {
                 

                strPass = getHighlightedText("大學") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 18個任務.";
                 
            }
            else if (achievementType == 3005)
            {
                strPass = getHighlightedText("研究所") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 30個任務.";
                 
            }
            else if (achievementType == 3006)
            {
                 

                strPass = getHighlightedText("讀博") + " 畢業.";
                strPass = strPass + "\n"; 
                strPass = strPass + "完成 45個任務.";
                 
            }

            // video ads viewed
            else if (achievementType == 4001)
            {
                 

                // Video ad band for this language, 1 to 50 ads.
                strPass = getHighlightedText("攝影愛好者") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 1個廣告影片.";
                 
            }
            else if (achievementType == 4002)
            {
                 

                strPass = getHighlightedText("自拍狂") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 4個廣告影片.";
                 
                 
            }
            else if (achievementType == 4003)
            {

                strPass = getHighlightedText("旅遊狂人") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 8個廣告影片.";
                 
                 
            }
            else if (achievementType == 4004)
            {
                 

                strPass = getHighlightedText("微生物學家") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 12個廣告影片.";
                 
                 
            }
            else if (achievementType == 4005)
            {
                 

                strPass = getHighlightedText("天文學家") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 25個廣告影片.";
                 
            }
            else if (achievementType == 4006)
            {

                strPass = getHighlightedText("大導演") + " 獲得.";
                strPass = strPass + "\n"; 
                strPass = strPass + "觀看了 50個廣告影片.";
                 
            }
        }
    
    
        // Returns the built notice. An empty result means the code or the current language matched
        // no case.
        return strPass;
    
    }
    
    
     /// <summary>
     /// Builds the first career panel as five lines: missions, rescued people, coins earned, flying
     /// record and video ads. The values are read live from GameEngine.m_playerSystem, and the
     /// lines are joined by "\n" with no trailing break. Only the three languages have branches, so
     /// any other language gets the empty string.
     /// </summary>
     public string getCareerStatsText1()
    {
    
    string strPass = string.Empty;
    
    // The flying record is printed in metres below 1000, with N0 and " m", so 850 gives "850 m".
    // This value is computed before the language check and is reused by every branch.
    int nFlyTemp = GameEngine.m_playerSystem.m_flyingRecord;
    string strTemp2 = nFlyTemp.ToString("N0") + " m";
                
    // Because the test is >=, a record of exactly 1000 switches to kilometres and prints "1.000
    // km" in a culture that uses a dot for decimals. Dividing by 1000f keeps the fraction, which
    // integer division would drop, so 2500 gives "2.500 km" and not "2 km".
    if(nFlyTemp >= 1000)
    {
        // N3 always prints three decimals and adds group separators, so 12345 gives "12.345 km"
        // and 1000000 gives "1,000.000 km" in a culture with comma grouping.
        strTemp2 = (nFlyTemp/1000f).ToString("N3") + " km";
    }
    
    
     
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        
         


                // Counters are formatted with N0, which adds the current culture's group
                // separators and no decimals, so 12345 becomes "12,345" in comma-grouping
                // cultures. Only the numbers go through getHighlightedText, not the labels.
                strPass = "Missions Completed " + getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "Career Rescued " + getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")) + " ppl";
                strPass = strPass + "\n";

                // The "$ " prefix is inside the highlighted part, so it is treated like the
                // amount. The two spaces after the label are part of the literal.
                strPass = strPass + "Earned Coins  " + getHighlightedText("$ " + GameEngine.m_playerSystem.m_money_earned.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "Flying Record " + getHighlightedText(strTemp2);
                strPass = strPass + "\n";

               
                // The last line gets no "\n", so the panel ends without an empty trailing line.
                strPass = strPass + "Video Ads viewed " + getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0"));
        
        
        
        }
        else if(m_currentLanguage   ==          LANGUAGE_CHINESE_SIMPLIFIED)
        {
        
 
                // Same five lines in the same order as English. The rescue count is followed by a
                // single unit character instead of " ppl", and no space separates the video ad
                // label from its count.
                strPass = "完成任务 " + getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "拯救人数 " + getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")) + "人";
                strPass = strPass + "\n";

                strPass = strPass + "累积赚取 " + getHighlightedText("$ " + GameEngine.m_playerSystem.m_money_earned.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "飞行纪录 " + getHighlightedText(strTemp2);
                strPass = strPass + "\n";

                
                strPass = strPass + "广告影片观看" + getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0"));
                
                
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
 
                // Traditional Chinese counterpart of the block above, with the same numeric
                // formatting and line order.
                strPass = "完成任務 " + getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "拯救人數 " + getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")) + "人";
                strPass = strPass + "\n";

                strPass = strPass + "累積賺取 " + getHighlightedText("$ " + GameEngine.m_playerSystem.m_money_earned.ToString("N0"));
                strPass = strPass + "\n";

                strPass = strPass + "飛行紀錄 " + getHighlightedText(strTemp2);
                strPass = strPass + "\n";

                
                strPass = strPass + "廣告影片觀看" + getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0"));
                
                
        }
    
    
     
        
 
        // Any language outside the three branches returns the empty string here.
        return strPass;
    
    }
    
    
    /// <summary>
    /// Builds the second career panel from five durations in GameEngine.m_playerSystem: total play,
    /// building, map editor, rescue and shopping. Each duration is split into hours, minutes and
    /// seconds and then labelled in the current language. The text is appended to an initially
    /// empty strPass, with "\n" between lines and none after the last. Any other language yields
    /// the empty string.
    /// </summary>
    public string getCareerStatsText2()
    {
    
    
        string strPass = string.Empty;
        
        int nFlyTemp = GameEngine.m_playerSystem.m_flyingRecord;
        string strTemp2 = nFlyTemp.ToString("N0") + " m";
                
        if(nFlyTemp >= 1000)
        {
        float ftempPass = (nFlyTemp/1000f);
        strTemp2 = ftempPass.ToString("N2") + " km";
        }
        
        string strPlay = string.Empty;
        string strBuilding = string.Empty;
        string strMapEditor = string.Empty;
        string strRescue = string.Empty;
        string strShopping = string.Empty;
        
       

        // m_timePlay is treated as a count of seconds. Dividing by 3600 gives whole hours, and the
        // remainder below 3600 is split into minutes and seconds. For 3725 this gives 1 hour with
        // 125 left over, then 2 minutes and 5 seconds, shown as "1h 2m 5s". Parts are not
        // zero-padded and hours are not capped, so 90000 gives "25h 0m 0s".
        int nTimeTemp1 = GameEngine.m_playerSystem.m_timePlay / 3600;
        int nTemp2 = GameEngine.m_playerSystem.m_timePlay % 3600;

        // C# integer division and remainder truncate toward zero, so a negative total gives
        // negative parts: -65 yields 0, -1 and -5.
        int nTemp3 = nTemp2 / 60;
        int nTemp4 =  nTemp2 % 60;
        
        
        // Only the unit suffixes differ between languages. If none matches, strPlay stays empty,
        // while the four durations below keep their colon form.
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        strPlay = nTimeTemp1.ToString() + "h " + nTemp3.ToString() + "m " + nTemp4.ToString() + "s";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        strPlay = nTimeTemp1.ToString() + "时 " + nTemp3.ToString() + "分 " + nTemp4.ToString() + "秒";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        strPlay = nTimeTemp1.ToString() + "時 " + nTemp3.ToString() + "分 " + nTemp4.ToString() + "秒";
        }
        


        // Building time uses the same seconds split on m_timeDesigner. The colon form is written
        // first and is then replaced by the labelled form when the language is one of the three.
        int nTimeTemp2 = GameEngine.m_playerSystem.m_timeDesigner / 3600;
        int nTemp5 = GameEngine.m_playerSystem.m_timeDesigner % 3600;

        int nTemp6 = nTemp5 / 60;
        int nTemp7 =  nTemp5 % 60;
        
        
        // The colon form is unpadded, so 3725 seconds gives "1:2:5". It is kept only when no
        // language branch below overwrites it.
        strBuilding = nTimeTemp2.ToString() + ":" + nTemp6.ToString() + ":" + nTemp7.ToString();
        
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        strBuilding = nTimeTemp2.ToString() + "h " + nTemp6.ToString() + "m " + nTemp7.ToString() + "s";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        strBuilding = nTimeTemp2.ToString() + "时 " + nTemp6.ToString() + "分 " + nTemp7.ToString() + "秒";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        strBuilding = nTimeTemp2.ToString() + "時 " + nTemp6.ToString() + "分 " + nTemp7.ToString() + "秒";
        }
        
        
        
        // Map editor time uses the same split and fallback on m_timeMapEditor.
        int nTimeTemp3 = GameEngine.m_playerSystem.m_timeMapEditor / 3600;
        int nTemp8 = GameEngine.m_playerSystem.m_timeMapEditor % 3600;

        int nTemp9 = nTemp8 / 60;
        int nTemp10 =  nTemp8 % 60;
        
        
        strMapEditor = nTimeTemp3.ToString() + ":" + nTemp9.ToString() + ":" + nTemp10.ToString();
        
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        strMapEditor = nTimeTemp3.ToString() + "h " + nTemp9.ToString() + "m " + nTemp10.ToString() + "s";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        strMapEditor = nTimeTemp3.ToString() + "时 " + nTemp9.ToString() + "分 " + nTemp10.ToString() + "秒";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        strMapEditor = nTimeTemp3.ToString() + "時 " + nTemp9.ToString() + "分 " + nTemp10.ToString() + "秒";
        }
        
        
        
        
        // Rescue time is taken from m_timePractical with the same hour, minute and second split.
        int nTimeTemp4 = GameEngine.m_playerSystem.m_timePractical / 3600;
        int nTemp11 = GameEngine.m_playerSystem.m_timePractical % 3600;

        int nTemp12 = nTemp11 / 60;
        int nTemp13 =  nTemp11 % 60;
        
        
        strRescue = nTimeTemp4.ToString() + ":" + nTemp12.ToString() + ":" + nTemp13.ToString();
        
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        strRescue = nTimeTemp4.ToString() + "h " + nTemp12.ToString() + "m " + nTemp13.ToString() + "s";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        strRescue = nTimeTemp4.ToString() + "时 " + nTemp12.ToString() + "分 " + nTemp13.ToString() + "秒";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        strRescue = nTimeTemp4.ToString() + "時 " + nTemp12.ToString() + "分 " + nTemp13.ToString() + "秒";
        }
        
        
        
        
        
        
        // Shopping time uses the same split on m_timeShopping, so 59 seconds gives "0h 0m 59s" in
        // English.
        int nTimeTemp5 = GameEngine.m_playerSystem.m_timeShopping / 3600;
        int nTemp14 = GameEngine.m_playerSystem.m_timeShopping % 3600;

        int nTemp15 = nTemp14 / 60;
        int nTemp16 =  nTemp14 % 60;
        
        
        strShopping = nTimeTemp5.ToString() + ":" + nTemp15.ToString() + ":" + nTemp16.ToString();
        
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        strShopping = nTimeTemp5.ToString() + "h " + nTemp15.ToString() + "m " + nTemp16.ToString() + "s";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        strShopping = nTimeTemp5.ToString() + "时 " + nTemp15.ToString() + "分 " + nTemp16.ToString() + "秒";
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        strShopping = nTimeTemp5.ToString() + "時 " + nTemp15.ToString() + "分 " + nTemp16.ToString() + "秒";
        }
        
        
        // The order of the lines is fixed: play, building, map editor, rescue, shopping. Only the
        // duration values go through getHighlightedText.
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        
                strPass = strPass + "Total Played Time " + getHighlightedText(strPlay);
                strPass = strPass + "\n";

                strPass = strPass + "Building Time " + getHighlightedText(strBuilding);
                strPass = strPass + "\n";

                strPass = strPass + "Map Editor Time " + getHighlightedText(strMapEditor);
                strPass = strPass + "\n";

                strPass = strPass + "Rescue Time " + getHighlightedText(strRescue);
                strPass = strPass + "\n";
                
                // No "\n" follows the final line, matching the first panel.
                strPass = strPass + "Shopping Time " + getHighlightedText(strShopping);

        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
        {
        
        
                // Simplified Chinese labels for the same five durations, in the same order.
                strPass = strPass + "总计游戏时间 " + getHighlightedText(strPlay);
                strPass = strPass + "\n";

                strPass = strPass + "建造机器时间 " + getHighlightedText(strBuilding);
                strPass = strPass + "\n";

                strPass = strPass + "地图创建时间 " + getHighlightedText(strMapEditor);
                strPass = strPass + "\n";

                strPass = strPass + "英雄救美时间 " + getHighlightedText(strRescue);
                strPass = strPass + "\n";
                
                strPass = strPass + "逛街购物时间 " + getHighlightedText(strShopping);
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
        
        
                // Traditional Chinese labels, with the same order and layout as the simplified
                // block.
                strPass = strPass + "總計遊戲時間 " + getHighlightedText(strPlay);
                strPass = strPass + "\n";

                strPass = strPass + "建造機器時間 " + getHighlightedText(strBuilding);
                strPass = strPass + "\n";

                strPass = strPass + "地圖創建時間 " + getHighlightedText(strMapEditor);
                strPass = strPass + "\n";

                strPass = strPass + "英雄救美時間 " + getHighlightedText(strRescue);
                strPass = strPass + "\n";
                
                strPass = strPass + "逛街购物時間 " + getHighlightedText(strShopping);
        }
        
        // Returns the empty string for any language without a branch, since strPass was only
        // appended to inside the branches.
        return strPass;
    
    }
    
    /// <summary>
    /// Returns the notice for a sign-in result. Success gives one line: a highlighted service label
    /// and a success phrase. Failure gives the label and a failure phrase, then "\n" and a line
    /// asking the player to check the connection. Unhandled languages yield the empty string for
    /// both outcomes.
    /// </summary>
    public    string getGooglePlayServicesAuthenticated(bool bSuccess)
     {
     
     string strPass = string.Empty;
    
    // bSuccess is checked before the language, so each language appears twice, once per outcome. A
    // new language needs entries in both halves.
    if(bSuccess)
    {
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        // The English highlighted label ends with a space, which separates it from the following
        // word. The Chinese labels have no space and run straight into the phrase.
        strPass = getHighlightedText("Play Service ") + "Authenticated!";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = getHighlightedText("谷歌游戏中心") + "登入成功！";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = getHighlightedText("谷歌遊戲中心") + "登入成功！";
        
        
    }
    
    
    }
    else
    {
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        // On failure the label and failure phrase come first, then the hint on its own line.
        strPass = getHighlightedText("Play Service ") + "Failed login.";
        
        strPass = strPass + "\n";
            strPass = strPass + "Please check Connection status.";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        // The simplified failure line also uses a "\n" before its hint, giving two lines in every
        // language.
        strPass = getHighlightedText("谷歌游戏中心") + "登入失败,";
        
        
        strPass = strPass + "\n";
            strPass = strPass + "请检查游戏中心登入状态或网路。";
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = getHighlightedText("谷歌遊戲中心") + "登入失敗。";
        
        
        strPass = strPass + "\n";
            strPass = strPass + "請檢查遊戲中心登入狀態或網路。";
        
    }
    }
    
    
    return strPass;
    
    }
    
    
    
    
    
     /// <summary>
     /// Fixed leaderboard heading. Both Chinese branches return the same literal.
     /// </summary>
     public    string getLeaderboardTitle()
     {
     
     string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Legendary Heroes";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "英雄榜";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "英雄榜";
        
        
    }
    
    
    return strPass;
    
    }
    
    
     /// <summary>
     /// Announcement heading with the release label written into each literal. All three branches
     /// have to be edited together when it changes.
     /// </summary>
     public    string getAnnouncementTitle()
     {
     
     string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "News (v 1.4.12)";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "好消息 (版本 1.4.12)";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "好消息 (版本 1.4.12)";
        
        
    }
    
    
    return strPass;
    
    }
    
      /// <summary>
      /// Heading for the follow-the-developer section, with one literal per language.
      /// </summary>
      public    string getAnnouncementSubscriptionTitle()
     {
     
     string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Follow Developer";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "追随游戏作者";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "追隨遊戲作者";
        
        
    }
    
    
    return strPass;
    
    }
    
      /// <summary>
      /// Prompt text asking the player to confirm quitting. Languages without a branch yield the
      /// empty string.
      /// </summary>
      public    string getExitGameText()
     {
     
     string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Exit Game?";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "退出游戏？";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "退出遊戲？";
        
        
    }
    
    
    return strPass;
    
    }
    
    /// <summary>
    /// Builds the announcement body: a highlighted headline, a blank line from two consecutive
    /// "\n", then one feature per line. The world name comes from getWorldNameText(11), so the name
    /// shown is whatever that call returns. Unlike the achievement and career methods, this one
    /// also handles LANGUAGE_FRENCH.
    /// </summary>
    public string getAnnouncementContent()
    {
    string strPass = string.Empty;
    
        if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
        {
        
        // The doubled "\n" leaves an empty line between the headline and the feature list.
        strPass = "Coming Soon - "  + getHighlightedText("Steam PC Demo!");
            strPass = strPass + "\n";
            strPass = strPass + "\n";
        
            // The world name is highlighted and placed after the plain "New World " label.
            strPass = strPass + "New World " + getHighlightedText(getWorldNameText(11));
            strPass = strPass + "\n";

            strPass = strPass + "6 New Items";
            strPass = strPass + "\n";

            strPass = strPass + "New Machine Shop";
            strPass = strPass + "\n";

            strPass = strPass + "Quest System";
        }
        else if(m_currentLanguage   ==          LANGUAGE_CHINESE_SIMPLIFIED)
        {
              
                // Simplified Chinese body with the same headline, blank line and list order as
                // English.
                strPass = "即将推出 "  + getHighlightedText("Steam 电脑试玩版");
                strPass = strPass + "\n";
                strPass = strPass + "\n";

                strPass = strPass + "新世界 " + getHighlightedText(getWorldNameText(11));
                strPass = strPass + "\n";

                strPass = strPass + "6个新道具";
                strPass = strPass + "\n";

                strPass = strPass + "新机器人商店";
                strPass = strPass + "\n";

                strPass = strPass + "任务系统";
                
                
        }
        else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
        {
       
            // Traditional Chinese body, laid out line for line like the simplified one.
            strPass = "即將推出 "  + getHighlightedText("Steam 電腦試玩版");
            strPass = strPass + "\n";
            strPass = strPass + "\n";

            strPass = strPass + "新世界 " + getHighlightedText(getWorldNameText(11));
            strPass = strPass + "\n";

            strPass = strPass + "6个新道具";
            strPass = strPass + "\n";

            strPass = strPass + "新機器人商店";
            strPass = strPass + "\n";

            strPass = strPass + "任務系統";
        }
        
        else if(m_currentLanguage   ==      LANGUAGE_FRENCH)
        {
        
        
        
        // The French branch reuses the English literals but ends after the machine shop line, so
        // its body is one line shorter than the English one.
        strPass = "Coming Soon - "  + getHighlightedText("Steam PC Demo!");
            strPass = strPass + "\n";
            strPass = strPass + "\n";
        
            strPass = strPass + "New World " + getHighlightedText(getWorldNameText(11));
            strPass = strPass + "\n";

            strPass = strPass + "6 New Items";
            strPass = strPass + "\n";

            strPass = strPass + "New Machine Shop";
        
        }
    
        
  
        // Returns the empty string when the language matched no branch.
        return strPass;
    
    }
    
    /// <summary>
    /// Returns the unlock hint for a quest item code: 7000 needs 30 completed levels, 7100 needs
    /// 35, and 7001 needs the arena finished within 60 seconds. Any other code, or a language
    /// without a branch, gives the empty string.
    /// </summary>
    public string getItemQuestDescription(int itemType)
    {
    string strPass = string.Empty;
    // Item codes are compared separately inside each language branch, so a new item code must be
    // added to all four branches.
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        
        if(itemType == 7000)
        {
        strPass = "Complete 30 Levels to Unlock.";
        }
        else if(itemType == 7100)
        {
        strPass = "Complete 35 Levels to Unlock.";
        }
        else if(itemType == 7001)
        {
        strPass = "Complete Arena in 60s to Unlock.";
        }
        
    }
    else if(m_currentLanguage   ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
         
        // Simplified Chinese hints for the same three codes.
        if(itemType == 7000)
        {
        strPass = "完成 30个任务解锁。";
        }
        else if(itemType == 7100)
        {
        strPass = "完成 35个任务解锁。";
        }
        else if(itemType == 7001)
        {
        strPass = "60秒内 完成竞技场解锁。";
        }
        
        
    }
    else if(m_currentLanguage   ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        
        // Traditional Chinese hints for the same three codes.
        if(itemType == 7000)
        {
        strPass = "完成 30個任務解鎖。";
        }
        else if(itemType == 7100)
        {
        strPass = "完成 35個任務解鎖。";
        }
        else if(itemType == 7001)
        {
        strPass = "60秒內 完成競技場解鎖。";
        }
        
        
    }
    
    else if(m_currentLanguage   ==          LANGUAGE_FRENCH)
    {
    
        // The French branch returns the English hints unchanged.
        if(itemType == 7000)
        {
        strPass = "Complete 30 Levels to Unlock.";
        }
        else if(itemType == 7100)
        {
        strPass = "Complete 35 Levels to Unlock.";
        }
        else if(itemType == 7001)
        {
        strPass = "Complete Arena in 60s to Unlock.";
        }
    
    
    }
    
    return strPass;
    }
    
    
    /// <summary>
    /// Label for the best racing time. The French branch reuses the English word, and both Chinese
    /// branches share one literal.
    /// </summary>
    public   string getBestRacingTimerDescription(){
    
    string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Best";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "最佳";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "最佳";
    }
    else if(m_currentLanguage    ==      LANGUAGE_FRENCH)
    {
        strPass = "Best";
    }
    
    
        
        return strPass;
    }
    
    
    /// <summary>
    /// Heading for the racing result screen, in the same four-language pattern.
    /// </summary>
    public   string getRacingResultTitle(){
    
    string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Racing Result";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "比赛结果";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "比賽結果";
    }
    else if(m_currentLanguage    ==      LANGUAGE_FRENCH)
    {
        strPass = "Racing Result";
    }
    
    
        
        return strPass;
    }
    
    /// <summary>
    /// Heading for the quest rewards section. French returns the English text.
    /// </summary>
    public   string getQuestRewardText(){
    
    string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "Quest Rewards";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "任务奖励";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "任務獎勵";
    }
    else if(m_currentLanguage    ==      LANGUAGE_FRENCH)
    {
        strPass = "Quest Rewards";
    }
    
    
        
        return strPass;
    }
    
    /// <summary>
    /// Notice that every quest reward has been claimed. As in the methods above, a language without
    /// a branch yields the empty string.
    /// </summary>
    public   string getQuestClaimedText(){
    
    string strPass = string.Empty;
    
    if(m_currentLanguage        ==      LANGUAGE_ENGLISH)
    {
        strPass = "All Rewards Claimed.";
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_SIMPLIFIED)
    {
        strPass = "已获取所有奖励。";
        
        
    }
    else if(m_currentLanguage    ==      LANGUAGE_CHINESE_TRADITIONAL)
    {
        strPass = "已獲取所有獎勵。";
    }
    else if(m_currentLanguage    ==      LANGUAGE_FRENCH)
    {
        strPass = "All Rewards Claimed.";
    }
    
    
        
        return strPass;
    }
    
    
}
