/*
 * Handles the buttons of a prompt that asks the player to subscribe, send feedback or follow a
 * social account. Yes opens the matching link through the web application system and starts a
 * countdown. When the countdown ends, Update grants coins, stores a flag on GameEngine, saves it
 * and destroys the prompt. No destroys the prompt at once with no reward.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WebApplicationRequestButtonEvents : MonoBehaviour
{
    public bool m_bActivated;
    public int m_requestType;
    /// <summary>
    /// The countdown is measured in Update calls, not seconds, so 60 steps last about one second
    /// only at 60 frames per second.
    /// </summary>
    public int m_timer = 60;

    public void OnClickYes()
    {
        if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_SUBSCRIBE)
        {
            GameEngine.m_webApplicationSystem.sendSubscribeEmail();
        }
        else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_FEEDBACK)
        {
            GameEngine.m_webApplicationSystem.sendSuggestionEmail();
        }

        else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_FACEBOOK_FOLLOW)
        {
            GameEngine.m_webApplicationSystem.followFacebook();
        }

        else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_TWITTER_FOLLOW)
        {
            GameEngine.m_webApplicationSystem.followTwitter();
        }

        // This is set for every request type: an unknown type opens nothing, and the countdown
        // later just destroys the prompt.
        setActivated(true);
        
        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickNo()
    {
        GameObject.Destroy(transform.root.gameObject);
        GameEngine.m_audioSystem.playButtonClick();
    }

    public void setActivated(bool bActivated)
    {
        m_bActivated = bActivated;
    }

    public void Update()
    {
        // The m_timer > 0 check lets the reward block run only once. Destroy is deferred to the
        // end of the frame, so the object remains until then.
        if (m_bActivated && m_timer > 0)
        {
            m_timer--;
            if (m_timer <= 0)
            {
                if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_SUBSCRIBE)
                {
                    // The subscription reward of 500 is paid only the first time. The other three
                    // pay 200 on every completion and always set their flags.
                    if (!GameEngine.m_bEmailSubscribed)
                    {
                        GameEngine.m_playerSystem.addMoney(500);
                        GameEngine.m_audioMoneySystem.playClaimCoins();
                    }
                    GameEngine.m_bEmailSubscribed = true;
                    VELBELIX_FileIOSystem.saveLocalData_EmailSubscription();
                }

                else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_FEEDBACK)
                {
                    GameEngine.m_playerSystem.addMoney(200);
                    GameEngine.m_audioMoneySystem.playClaimCoins();
                    GameEngine.m_bEmailFeedback = true;
                    VELBELIX_FileIOSystem.saveLocalData_EmailFeedback();
                }

                else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_FACEBOOK_FOLLOW)
                {
                    GameEngine.m_playerSystem.addMoney(200);
                    GameEngine.m_audioMoneySystem.playClaimCoins();
                    GameEngine.m_bFacebookFollow = true;
                    VELBELIX_FileIOSystem.saveLocalData_FacebookFollow();
                }

                else if (m_requestType == WebApplicationRequestSystem.REQUEST_TYPE_TWITTER_FOLLOW)
                {
                    GameEngine.m_playerSystem.addMoney(200);
                    GameEngine.m_audioMoneySystem.playClaimCoins();
                    GameEngine.m_bTwitterFollow = true;
                    VELBELIX_FileIOSystem.saveLocalData_TwitterFollow();
                }

                GameObject.Destroy(transform.root.gameObject);
            }
        }
    }
}
