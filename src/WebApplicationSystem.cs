/*
 * Opens the web pages and the mail draft behind the request prompts, each after a connectivity
 * check run as a coroutine, so it needs an active MonoBehaviour. A separate static timer tells
 * callers whether more than two seconds of real time have passed since the last reset.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class WebApplicationSystem : MonoBehaviour
{
    
    public const float _webAppRequestedDuration_ = 2f;
    /// <summary>
    /// Starts at 0, so isWebRequestTimerReady already returns true once two seconds have passed
    /// since startup, even before any reset.
    /// </summary>
    public static float m_webAppRequestedTimer = 0;

    public static void resetTimer()
    {
        m_webAppRequestedTimer = Time.realtimeSinceStartup;
    }

    public static bool isWebRequestTimerReady()
    {
        float currentTime = Time.realtimeSinceStartup;

        float diffTime = currentTime - m_webAppRequestedTimer;
        if (diffTime > _webAppRequestedDuration_)
        {
            return true;
        }
        return false;
    }

    private IEnumerator WaitForRequest(WWW www)
    {
        yield return www;

        // check for errors
        if (www.error == null)
        {
            Debug.Log("Web Request Successful!");
        }
        else
        {
            Debug.Log("Web Request Failed! " + www.error);
        }
    }

    public void sendSubscribeEmail()
    {
        string link = "http://steamcommunity.com/groups/exampledev";
        openURL(link);
    }

    public void sendSuggestionEmail()
    {
        string default_mail = "feedback@mail.example";

        string subject = escapeURL("VELBELIX - Suggestion / Feedback");
        string body = escapeURL("Please Enter Message Here : \n\n");

        string link = "mailto:" + default_mail + "?subject=" + subject + "&body=" + body;

        openURL(link);
    }

    public void followFacebook()
    {
        string link = "https://www.facebook.com/exampledev";

        openURL(link);
    }

    public void followTwitter()
    {
        string link = "https://www.twitter.com/exampledev";

        openURL(link);
    }

    private string escapeURL(string url)
    {
        // EscapeURL writes a space as '+', which a mailto link would keep as a plus sign. The
        // replacement turns "Please+Enter" into "Please%20Enter"; a literal '+' is already encoded
        // as %2B, so only spaces are affected.
        return WWW.EscapeURL(url).Replace("+", "%20");
    }

    IEnumerator checkInternetConnection(Action<bool> action)
    {
        WWW www = new WWW("http://google.com");
        yield return www;

        if (www.error != null)
        {
            action(false);
        }
        else
        {
            action(true);
        }
    }

    private void openURL(string url)
    {
        // Application.OpenURL runs only after the connection check has finished, so the link opens
        // a moment after the click.
        StartCoroutine(checkInternetConnection((isConnected) =>
        {
            Application.OpenURL(url);
        }));
        
    }
}
