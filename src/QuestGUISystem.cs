/*
 * Owns the quest screen's GUI prefab. createGUIPrefab loads "QuestGUI" from Resources,
 * instantiates it at the origin, binds its Canvas to the secondary camera and positions it. Show
 * and hide toggle the Canvas, and showing also refreshes the localized title. Every method except
 * createGUIPrefab and setupGUIPosition returns early when no prefab exists.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuestGUISystem
{
	public GameObject m_prefabGUI;

	// ==========================================================================
	public QuestGUISystem()
	{
		
	}
	
	// ==========================================================================

	public void createGUIPrefab()
	{
		GameObject prefab = Resources.Load<GameObject>("QuestGUI");
		m_prefabGUI = GameObject.Instantiate( prefab ) as GameObject;
		
		m_prefabGUI.transform.position = Vector3.zero;
		m_prefabGUI.transform.rotation = Quaternion.identity;

		m_prefabGUI.GetComponent<Canvas>().worldCamera = GameEngine.m_CameraSecondary;

		// Positioning reads m_prefabGUI, so it runs only after the instance has been created.
		setupGUIPosition();
	}

	public void setupGUIPosition()
	{
		Transform trans = m_prefabGUI.transform;
        



        RectTransform myRectTransform = trans.GetComponent<RectTransform>();
		// Places the panel at x and y zero, with z at -4.
		myRectTransform.position = new Vector3( 0 , 0,-4 );

	}

	// --------------------------------------------------------------------------

	public void hideGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}
		Transform trans = m_prefabGUI.transform;
		trans.GetComponent<Canvas>().enabled = false;
	}

	// --------------------------------------------------------------------------

	public void showGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}
		Transform trans = m_prefabGUI.transform;
		trans.GetComponent<Canvas>().enabled = true;

        showTitle();
    }

	// --------------------------------------------------------------------------
	
	public void destroyGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		GameObject.Destroy(m_prefabGUI.gameObject);
	}

	// --------------------------------------------------------------------------

    public void showTitle()
    {
        if (m_prefabGUI == null)
        {
            return;
        }
        Transform trans = m_prefabGUI.transform;
        // The title lives in a child named "Title". Its font is set before the text is filled with
        // the language system's quest reward text.
        Text txtTitle = trans.FindChild("Title").GetComponent<Text>();
        if (txtTitle == null)
        {
            return;
        }

        GameEngine.m_languageSystem.setLanguageFont(txtTitle);
        txtTitle.text = GameEngine.m_languageSystem.getQuestRewardText();
    }

}
