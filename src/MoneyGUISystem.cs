/*
 * Shows the player's money as a counter that eases toward GameEngine.m_playerSystem.m_money while
 * the icon pulses in scale. Init must run first, because every other method uses the transforms
 * and text it caches. The class is not a MonoBehaviour, so Unity never calls its Update; it runs
 * only when its owner calls it each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyGUISystem 
{
	public const float PI2 = 6.28318f; // one full cycle, which is 2 * PI

	public Transform m_prefabGUI;
	public Transform m_prefabMoneyIcon;
	public Text		 m_text;

	public int		m_currentDisplayMoneyAmount;

	public float	m_animationTimer;
	public float	m_animationSpeed;

	public MoneyGUISystem()
	{
		 
	}

	public void Init()
	{
		m_prefabGUI = GameObject.Find("MoneyGUI").transform;	
		m_prefabMoneyIcon = m_prefabGUI.FindChild("MoneyIcon");
		m_text = m_prefabMoneyIcon.FindChild("Text").GetComponentInChildren<Text>();
	}

	public void setupGUIPosition()
	{
		float buttonWidth 	=	1.5f;
		float buttonHeight	=	1.5f;
		Transform prefabGUI =	m_prefabGUI;
		
		float x = -PixelPerfectCamera.nativeHalfResolution.x + buttonWidth * 0.5f;
		float y = -PixelPerfectCamera.nativeHalfResolution.y + buttonHeight * 0.5f;

		prefabGUI.GetComponent<RectTransform>().position = new Vector3(x, y, -4);

		Vector3 pos1 = new Vector3(0, PixelPerfectCamera.nativeResolution.y - buttonHeight * 1, 0);
		prefabGUI.FindChild("MoneyIcon").GetComponent<RectTransform>().localPosition = pos1;
	}

	public void setMoneyText(string content)
	{
		m_text.text = content;		
	}

	public void hideGUI()
	{
		m_prefabGUI.GetComponent<Canvas>().enabled = false;
	}

	public void showGUI()
	{
		m_prefabGUI.GetComponent<Canvas>().enabled = true;
	}

	public void appearFront()
	{
		m_prefabGUI.position = new Vector3(m_prefabGUI.position.x, m_prefabGUI.position.y, -50);
	}

	public void appearBack()
	{
        m_prefabGUI.position = new Vector3(m_prefabGUI.position.x, m_prefabGUI.position.y, -4);
	}

	public void animateMoneyAmount()
	{
		// Each call closes 5% of the gap, truncated toward zero: with 0 displayed and 1000 owned,
		// r is 1000, f is 50 and the display becomes 50. Gaps of 2 to 39 move by 1, and a gap
		// under 2 snaps to the exact amount.
		int r = GameEngine.m_playerSystem.m_money - m_currentDisplayMoneyAmount;
		float f = ((float)r) * 0.05f;
		int k = (int)f;

		if (Mathf.Abs(r) < 2)
		{
			m_currentDisplayMoneyAmount = GameEngine.m_playerSystem.m_money;
		}
		else
		{
			if (k == 0)
			{
				if (r > 0)
					k = 1;
				if (r < 0)
					k = -1;
			}

			m_currentDisplayMoneyAmount += k;
		}

		// While counting, the pulse speed is |f| × 0.055 clamped to 0.02–0.10. Once counting
		// stops, the speed decays by 5% per call, then the timer eases 10% toward 2π, where the
		// sine is zero, so the icon settles at scale 1 (range 0.825–1.175).
		if (Mathf.Abs(k) >= 1)
		{
			m_animationSpeed = Mathf.Abs(f * 0.055f);

			if (m_animationSpeed > 0.10f)
				m_animationSpeed = 0.10f;
			else if (m_animationSpeed < 0.02f)
				m_animationSpeed = 0.02f;

			m_animationTimer += m_animationSpeed;

			if (m_animationTimer > PI2)
				m_animationTimer -= PI2;
		}
		else if (m_animationSpeed > 0.02f)
		{
			m_animationTimer += m_animationSpeed;
			m_animationSpeed *= 0.95f;
		}
		else
		{
			float s = PI2 - m_animationTimer;
			s *= 0.10f;
			m_animationTimer += s;
		}

			m_prefabMoneyIcon.transform.localScale = Vector3.one * (1.0f + (0.175f * Mathf.Sin(m_animationTimer)));

		setMoneyText(m_currentDisplayMoneyAmount.ToString("N0"));
	}

	public void Update()
	{
		animateMoneyAmount();
	}
}
