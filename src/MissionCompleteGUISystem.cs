/*
 * Drives the mission-complete screen, a canvas that every method looks up by the name
 * MissionCompleteGUI instead of caching. loadResources fills the two rate-button sprites that
 * animateRateButton alternates, so it must run before any animation frame. setupGUIPosition lays
 * out the fixed children, the text and screenshot setters fill them, and showGUI and hideGUI
 * toggle the Canvas component. initiateAnimation parks the panel far off screen and resets the
 * slide factor; each later execAnimation call slides the panel back in and advances the
 * rate-button flicker.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionCompleteGUISystem 
{
	/// <summary>
	/// Multiplier on the panel's x anchor: 3 after initiateAnimation, lowered by 0.25 on each
	/// execAnimation call and held at 1, the resting position.
	/// </summary>
	public float		m_animPosition;
	public Sprite		m_sprite_button_rate_0;
	public Sprite		m_sprite_button_rate_1;

	public int			m_rate_anim_timer;


	
	public MissionCompleteGUISystem()
	{
		 
	}
	
	public void loadResources()
	{
		m_sprite_button_rate_0 = Resources.Load<Sprite>("button_rate_0");
		m_sprite_button_rate_1 = Resources.Load<Sprite>("button_rate_1");
	}

	public void setupGUIPosition()
	{
		float buttonWidth 	=	1.75f;
		float buttonHeight	=	1.75f;

		Transform prefabGUI =	GameObject.Find("MissionCompleteGUI").transform;
		
		// The root sits half a button in from the bottom-left corner; each child's x offset of
		// nativeHalfResolution.x minus half a button cancels that x offset, so the children are
		// centred horizontally and only their buttonHeight multiples differ.
		float x = -PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 0.5f;
		float y = -PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 0.5f;

		prefabGUI.GetComponent<RectTransform>().position = new Vector3(x, y, -15);

		// Background
		Vector3 pos1 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 0.75f, 0);
		prefabGUI.FindChild("Background").GetComponent<RectTransform>().localPosition = pos1;

		// ScreenShot
		Vector3 pos4 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 0.45f, 0);
		prefabGUI.FindChild("ScreenShot").GetComponent<RectTransform>().localPosition = pos4;

		// Racing
		Vector3 pos5 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 0.45f, 0);
		prefabGUI.FindChild("Racing").GetComponent<RectTransform>().localPosition = pos5;

		// Title
		Vector3 pos2 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 2.5f, 0);
		prefabGUI.FindChild("Title").GetComponent<RectTransform>().localPosition = pos2;

		// Auchievement
		Vector3 pos3 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y + 0.00f, 0);
		prefabGUI.FindChild("Achievement").GetComponent<RectTransform>().localPosition = pos3;

		// Replay Button
		Vector3 pos6 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - buttonWidth * 1.05f - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 2.0f, 0);
		// Replay, Rate and Next share one row two button heights down, spaced 1.05 button widths
		// (about 1.84 units) apart with Rate in the middle, which leaves a small gap between
		// buttons.
		prefabGUI.FindChild("Button_Replay").GetComponent<RectTransform>().localPosition = pos6;

		// Rate Button
		Vector3 pos7 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 0.00f - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 2.0f, 0);
		prefabGUI.FindChild("Button_Rate").GetComponent<RectTransform>().localPosition = pos7;

		// Next Button
		Vector3 pos8 = new Vector3(PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 1.05f - buttonWidth * 0.5f, PixelPerfectCamera.nativeHalfResolution.y - buttonHeight * 2.0f, 0);
		prefabGUI.FindChild("Button_Next").GetComponent<RectTransform>().localPosition = pos8;
	}

	public void setTitleText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Text t = prefabGUI.FindChild("Title").GetComponentInChildren<Text>();
		t.text = content;

		GameEngine.m_languageSystem.setLanguageFont(t);
	}

	public void setAchievementText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Text t = prefabGUI.FindChild("Achievement").GetComponentInChildren<Text>();
		t.text = content;

		GameEngine.m_languageSystem.setLanguageFont(t);
	}	

	public void hideRacingGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Transform prefabRacing = prefabGUI.FindChild("Racing");
		// Only the Image and Text components are disabled, so the Racing object stays active and
		// keeps its layout; showRacingGUI re-enables the same three.
		prefabRacing.FindChild("Background").GetComponent<Image>().enabled = false;
		prefabRacing.FindChild("TextSec").GetComponent<Text>().enabled = false;
		prefabRacing.FindChild("TextMilli").GetComponent<Text>().enabled = false;
	}

	public void showRacingGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Transform prefabRacing = prefabGUI.FindChild("Racing");
		prefabRacing.FindChild("Background").GetComponent<Image>().enabled = true;
		prefabRacing.FindChild("TextSec").GetComponent<Text>().enabled = true;
		prefabRacing.FindChild("TextMilli").GetComponent<Text>().enabled = true;
	}


	public void setRacingSecText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Text t = prefabGUI.FindChild("Racing").FindChild("TextSec").GetComponent<Text>();
		t.text = content;
		GameEngine.m_languageSystem.setLanguageFont(t);
	}

	public void setRacingMilliText(string content)
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Text t = prefabGUI.FindChild("Racing").FindChild("TextMilli").GetComponent<Text>();
		t.text = content;
		GameEngine.m_languageSystem.setLanguageFont(t);
	}

	public void setScreenShot(Texture2D tex)
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Transform prefabBG = prefabGUI.FindChild("ScreenShot");
		// A null texture hides the slot and leaves the previous sprite assigned.
		if (tex == null)
		{
			prefabBG.GetComponent<Image>().enabled = false;
			return;
		}

		prefabBG.GetComponent<Image>().enabled = true;

		int total =  tex.width * tex.height;

		// create thumb image with gray pixels
		Color[] pixels = tex.GetPixels();
		for(int i=0;i<pixels.Length;i++)
		{
			float g = (pixels[i].r + pixels[i].g + pixels[i].b) * 0.333f;
			pixels[i] = new Color(g, g, g, 1.0f);
		}
		tex.SetPixels(pixels);
		tex.Apply();

		float w = GameEngine.m_screenshot_renderer.m_width;
		float h = GameEngine.m_screenshot_renderer.m_height;

		// The sprite rect is the screenshot renderer's size clamped to the texture, e.g. a width
		// of 512 on a 256-wide texture yields 256, because Sprite.Create rejects a rect outside
		// the texture; the rect starts at the bottom-left corner.
		if (w> tex.width)
			w = tex.width;

		if (h > tex.height)
			h = tex.height;
		
		Image image = prefabBG.GetComponent<Image>();
		image.sprite = Sprite.Create(tex, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f));
	}

    public void hideGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		// Disabling only the Canvas keeps the object active, so GameObject.Find can still locate
		// it on later calls.
		prefabGUI.GetComponent<Canvas>().enabled = false;
	}


	public void initiateAnimation()
	{
		m_animPosition = 3.0f;

		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		prefabGUI.position = new Vector3(-10000, -10000, -15);
	}

	public void execAnimation()
	{
		Transform prefabGUI =	GameObject.Find("MissionCompleteGUI").transform;

		// Starting from 3, the factor reaches 1 after eight calls and then stays there; if the
		// base x were -9, the first call places the panel at -24.75, and it settles at -9, sliding
		// in from the left while y is unchanged.
		m_animPosition -= 0.25f;
		if (m_animPosition < 1.0f)
			m_animPosition = 1.0f;

		float buttonWidth 	=	1.75f;
		float buttonHeight	=	1.75f;
		float x = -PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 0.5f;
		float y = -PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 0.5f;

		x = x * m_animPosition;
		prefabGUI.position = new Vector3(x, y, -15);

		// animate rate button
		animateRateButton();
	}

    public void showGUI()
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		prefabGUI.GetComponent<Canvas>().enabled = true;


        setTitleText(GameEngine.m_languageSystem.getMissionCompletedTitleText());
	}

	public void animateRateButton()
	{
		Transform prefabGUI = GameObject.Find("MissionCompleteGUI").transform;
		Transform prefabBtnRate = prefabGUI.FindChild("Button_Rate");

		m_rate_anim_timer++;

		// The counter is incremented first, so calls 1–14 show sprite 0 and calls 15–29 show
		// sprite 1; on the 30th the counter resets to 0 without changing the sprite, so one cycle
		// lasts 30 calls.
		if (m_rate_anim_timer < 15)
		{
			prefabBtnRate.GetComponent<Image>().sprite = m_sprite_button_rate_0;
		}
		else if (m_rate_anim_timer < 30)
		{
			prefabBtnRate.GetComponent<Image>().sprite = m_sprite_button_rate_1;
		}
		else
		{
			m_rate_anim_timer = 0;
		}
	}
}
