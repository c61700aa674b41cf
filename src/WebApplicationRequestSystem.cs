/*
 * Fills a prompt with a header image and text for a given request type and passes that type to the
 * prompt's button handler. The four constants are the request codes compared both here and in
 * WebApplicationRequestButtonEvents.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class WebApplicationRequestSystem : PromptGUISystem
{
    public const int REQUEST_TYPE_EMAIL_SUBSCRIBE       = 100;
    public const int REQUEST_TYPE_EMAIL_FEEDBACK        = 200;

    public const int REQUEST_TYPE_FACEBOOK_FOLLOW       = 1000;
    public const int REQUEST_TYPE_TWITTER_FOLLOW        = 2000;

    public WebApplicationRequestSystem(Camera camera)
    {
        Init("PromptWebRequestGUI", camera);
    }

    public void displayRequestType(int requestType)
    {
        // Without a prompt object there is nothing to fill, so the request type is not recorded
        // either.
        if (m_prefabGUI == null)
        {
            return;
        }

        m_prefabGUI.GetComponent<WebApplicationRequestButtonEvents>().m_requestType = requestType;
        
        //Image
        Sprite image = null;
        // Picks one of three header sprites at random: the int overload of Random.Range excludes
        // 3, so the value is 0, 1 or 2. The subscribe request always uses the third sprite.
        int randomValue = UnityEngine.Random.Range(0, 3);
        if (requestType == REQUEST_TYPE_EMAIL_SUBSCRIBE)
        {
            randomValue = 2;
        }
       
        if (randomValue == 0)
        {
            image = Resources.Load<Sprite>("developer");
        }
        else if (randomValue == 1)
        {
            image = Resources.Load<Sprite>("developer2");
        }
        else
        {
            image = Resources.Load<Sprite>("steam");
        }

        m_prefabGUI.transform.FindChild("HeaderImage").GetComponent<Image>().sprite = image;

        //UI Text
        string keyString = string.Empty;
        if (requestType == REQUEST_TYPE_EMAIL_SUBSCRIBE)
        {
            keyString = GameEngine.m_languageSystem.getEmailSubscribe();
        }
        else if (requestType == REQUEST_TYPE_EMAIL_FEEDBACK)
        {
            keyString = GameEngine.m_languageSystem.getEmailFeedback();
        }
        else if (requestType == REQUEST_TYPE_FACEBOOK_FOLLOW)
        {
            keyString = GameEngine.m_languageSystem.getFacebookFollow();
        }
        else if (requestType == REQUEST_TYPE_TWITTER_FOLLOW)
        {
            keyString = GameEngine.m_languageSystem.getTwitterFollow();
        }

        Transform uiTextProp = m_prefabGUI.transform.FindChild("Text");
        uiTextProp.GetComponent<Text>().text = keyString;
    }

    public override void showGUI()
    {
        base.showGUI();

        
    }

    public void setContentText(string content)
    {
        Transform trans = m_prefabGUI.transform;
        // Writes to the first Text found under the prompt and applies the language font, which
        // displayRequestType does not do. Returns without any change when no Text exists.
        Text text = trans.GetComponentInChildren<Text>();
        if (text == null)
        {
            return;
        }
        text.text = content;
        GameEngine.m_languageSystem.setLanguageFont(text);
    }


}
