/*
 * Maps the current UI language to display strings for controller operation buttons and for
 * settings, purchase, social and reward labels. Every method uses the same pattern: start from an
 * empty result, compare m_currentLanguage against the LANGUAGE_* constants in a fixed order, and
 * return the text of the first match. The methods keep no state of their own and change nothing;
 * they only read m_currentLanguage. One method also reads GameEngine.m_special_ads_random_money.
 * Because each label is computed on every call, callers see a language change the next time they
 * ask for text.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LanguageSystem {

    /// <summary>
    /// Returns the label for one operation slot of a controller, picked first by primaryType and
    /// then by operationID. For example, primaryType 5400 with operationID 1 and English active
    /// returns "Shrink". Any primaryType not listed below, or any operationID without a branch,
    /// returns an empty string rather than throwing. So do 5401 with operationID 1 and any negative
    /// ID. Several primary types share identical text, so adding a type means copying a whole block
    /// of language branches.
    /// </summary>
    public string getControllerOperationNameByType(int primaryType,int operationID)
    {
        // Empty is the fallback for every miss: an unknown type, an unknown operation, or a
        // language that no branch checks. Callers can test for an empty string to hide a button
        // label.
        string result = string.Empty;

        // Both 5300 and 5301 go through this single branch, so they always show the same pair of
        // labels. Splitting them later means duplicating this block.
        if (primaryType == 5300 || 
            primaryType == 5301)
        {
            // Operation 0 and operation 1 are the only IDs any primaryType handles. The other
            // branches in this method follow the same 0-then-1 layout.
            if (operationID == 0)
            {
                // The language checks form an else-if chain, so only the first equal constant
                // wins. LANGUAGE_FRENCH is never tested in this method, so French always falls
                // through to the empty default here.
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    // Japanese is tested but set to empty, so it returns the same value as an
                    // unmatched language. Putting real text here is all it takes to enable it for
                    // this slot.
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                // Operation 1 repeats the same four-language chain as operation 0. Only the
                // literal text differs.
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5600)
        {
            // Type 5600 has its own branch, but its text matches the 5300/5301 block word for
            // word. Changing one does not change the other.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5601)
        {
            // Type 5601 is a third copy of the same left/right labels. All three blocks must be
            // edited together to keep them consistent.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5400)
        {
            // Type 5400 gives opposite actions in its two slots: operation 0 extends and operation
            // 1 shrinks. Swapping the IDs at a call site would swap the labels shown.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Extend";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "伸长";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "伸長";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Shrink";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "收缩";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "收縮";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5401)
        {
            // Type 5401 defines only operation 0. A call with operationID 1 matches no inner
            // branch and returns the empty default.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Jump";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "弹跳";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "彈跳";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5800)
        {
            // Type 5800 pairs a grab action on 0 with a release action on 1. The Chinese text for
            // operation 0 is the same in both scripts, which is why the simplified and traditional
            // branches hold equal strings.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Release";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "释放";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "釋放";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5801)
        {
            // Type 5801 keeps only the grab label from 5800. Operation 1 returns empty for this
            // type.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5200)
        {
            // Type 5200 has a single fly slot. Type 5201 below adds a stop action on operation 1,
            // so the two types differ only in that second slot.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Fly";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "飞行";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "飛行";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5201)
        {
            // Same fly text as 5200 for operation 0. Here operation 1 also resolves, to a stop
            // label.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Fly";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "飞行";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "飛行";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Stop";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "停止";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "停止";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5700)
        {
            // Type 5700 uses a grip action on 0 and a release on 1. Its release text is the same
            // as 5800's operation 1.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Grip";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "夹住";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "夾住";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Release";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "释放";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "釋放";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5710)
        {
            // Types 5710 and 5750 carry identical shoot/remove pairs in separate branches. For
            // example, 5750 with operationID 1 and Traditional Chinese gives the same string as
            // 5710 with the same inputs.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Shoot";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5750)
        {
            // This duplicates the 5710 block exactly. Edit both if the wording for either type
            // changes.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Shoot";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5500)
        {
            // Type 5500 differs from 5710 only in English, "Launch" instead of "Shoot". Both
            // Chinese branches reuse the same text as 5710, so the difference shows only when
            // English is active.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Launch";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5550)
        {
            // Type 5550 is a copy of 5500. Its labels follow the same English-only distinction
            // from the shoot types.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Launch";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }
        else if (primaryType == 5701)
        {
            // Type 5701 defines only operation 0. Its English text is "Grab", but its Chinese text
            // matches 5700's grip label rather than 5800's grab label.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    result = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    result = "夹住";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    result = "夾住";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    result = string.Empty;
                }
            }
        }

        // There is a single exit point, so every path, matched or not, returns a non-null string.
        return result;
    }

    /// <summary>
    /// Unlike the controller method, this and the following label getters also test
    /// LANGUAGE_FRENCH, but that branch leaves the result empty, as Japanese does. Any language
    /// constant outside these five returns empty too.
    /// </summary>
    public string getRemoveAdsText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // The embedded newline breaks the English label onto two lines in the UI text
            // component. The Chinese versions are short enough to stay on one line.
            result = "Remove\nAds";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "删除广告";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "刪除廣告";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            // Setting empty here gives French the same result as the initial value. The branch
            // exists only so French text can be filled in later without changing the chain.
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This follows the same five-branch chain as getRemoveAdsText. Only English and the two
    /// Chinese scripts yield non-empty text.
    /// </summary>
    public string getRestorePurchasedText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // As in the remove-ads label, the newline splits the English text into two rows.
            result = "Restore\nPurchased";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "恢复购买";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "恢復購買";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the label for the sound-effects setting. An empty string comes back for
    /// Japanese, French and unknown languages.
    /// </summary>
    public string getAudioFxText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Sound";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "声效";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "聲效";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the music setting label. It uses the same language order and empty fallback as
    /// the other settings getters.
    /// </summary>
    public string getMusicText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Music";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "音乐";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "音樂";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the label for the language setting itself. Because it is recomputed per call,
    /// its text follows a language switch the next time it is read.
    /// </summary>
    public string getLanguageText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Language";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "语言";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "語言";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns a social-network button label. The English branch uses the service name as is,
    /// while the Chinese branches use localized names.
    /// </summary>
    public string getFacebookText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Facebook";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "脸书";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "臉書";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns a second social-network button label. Both Chinese scripts hold the same text,
    /// so the two branches are equal.
    /// </summary>
    public string getTwitterText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Twitter";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "推特";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "推特";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the exit button label. As above, the simplified and traditional branches store
    /// identical strings.
    /// </summary>
    public string getExitText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "Exit";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "退出";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "退出";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the heading for the player's own creations. It uses the same five-language
    /// chain with an empty fallback.
    /// </summary>
    public string getCreationStatusText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            result = "My Creation";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "我的创作";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "我的創作";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// This returns the video-reward label, with the coin amount fixed in each string. If the
    /// reward amount changes elsewhere, all three non-empty literals must be updated by hand.
    /// </summary>
    public string getVideoRewardsText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // The 250 here is literal text, not read from a variable. It does not track any reward
            // value held by GameEngine.
            result = "+250 Coins";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            result = "赚250钱币";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "賺250錢幣";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }

    /// <summary>
    /// Unlike getVideoRewardsText, the amount here is read from
    /// GameEngine.m_special_ads_random_money at call time. The label therefore reflects whatever
    /// value that static member holds when this is called. Reading it before the value is set shows
    /// whatever the member currently contains.
    /// </summary>
    public string getSpecialAdsRewardsText()
    {
        string result = string.Empty;

        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // The number is converted with ToString and placed between a plus sign and the word
            // Coins. For example, if the member holds 300, English returns "+300 Coins".
            result = "+" + GameEngine.m_special_ads_random_money.ToString() + " Coins";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            // The Chinese variants wrap the same number in prefix and suffix characters with no
            // spaces. For 300, the result has "300" between them, in the same form as the fixed
            // 250 label.
            result = "赚" + GameEngine.m_special_ads_random_money.ToString() + "钱币";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            result = "賺" + GameEngine.m_special_ads_random_money.ToString() + "錢幣";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            result = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            result = string.Empty;
        }

        return result;
    }
}
