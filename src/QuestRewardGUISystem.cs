/*
 * Builds and updates the quest-reward panel. createGUIPrefab instantiates "QuestRewardGUI", binds
 * its Canvas to the secondary camera and lays out named children relative to the native
 * resolution. The setters then fill in the reward name and quest info. updateClaimButtonDisplay
 * swaps the claim button between the two sprites from loadResources. Show, hide, destroy and
 * updateClaimButtonDisplay check for a missing prefab; the other methods that read m_prefabGUI
 * need createGUIPrefab to have run first.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuestRewardGUISystem
{
	public GameObject m_prefabGUI;
	/// <summary>
	/// Sprite for a completed quest's claim button, set by loadResources.
	/// </summary>
	public Sprite m_spriteClaim;
	/// <summary>
	/// Sprite for the claim button of a quest that is not completed.
	/// </summary>
	public Sprite m_spriteLocked;
	
	// ==========================================================================

	public void loadResources()
	{
		m_spriteClaim = Resources.Load<Sprite>("button_reward");
		m_spriteLocked = Resources.Load<Sprite>("button_restore_iap");
	}


	public void createGUIPrefab()
	{
		GameObject prefab = Resources.Load<GameObject>("QuestRewardGUI");
		m_prefabGUI = GameObject.Instantiate( prefab ) as GameObject;
		
		m_prefabGUI.transform.position = Vector3.zero;
		m_prefabGUI.transform.rotation = Quaternion.identity;

		m_prefabGUI.GetComponent<Canvas>().worldCamera = GameEngine.m_CameraSecondary;

		setupGUIPosition();
	}

	public void setupGUIPosition()
	{
        // Layout unit of 1.75 for both axes. Every position below is built from multiples of it.
        float size_x = 1.75f;
		float size_y = 1.75f;

		Transform trans = m_prefabGUI.transform;
		// The root sits half a unit in from the negative corner of the native half resolution.
		// With a half resolution of (6, 4), it lands at (-5.125, -3.125, -4).
		float pX = -PixelPerfectCamera.nativeHalfResolution.x + (size_x * 0.5f);
		float pY = -PixelPerfectCamera.nativeHalfResolution.y + (size_y * 0.5f);

		RectTransform myRectTransform = trans.GetComponent<RectTransform>();
		myRectTransform.position = new Vector3( pX, pY, -4 );

		// The local x of half-width minus 0.875 is the exact negative of the root's x. The local y
		// is 2.975 (1.7 units) below the negative of the root's y, so with (6, 4) the position is
		// (5.125, 1.025).
		Vector3 localPosNameText = new Vector3( PixelPerfectCamera.nativeHalfResolution.x -(size_x * 0.5f) , PixelPerfectCamera.nativeHalfResolution.y - (size_y*1.7f), 0 );
		RectTransform rectRewardName = trans.FindChild( "RewardName" ).GetComponent<RectTransform>();
		rectRewardName.localPosition = localPosNameText;

		// Uses the same x plus three units (5.25) and a y of a quarter unit (0.4375). With (6, 4),
		// x is 10.375.
		Vector3 localPosInfoText = new Vector3( PixelPerfectCamera.nativeHalfResolution.x -(size_x * 0.5f) + (size_x * 3), (size_y*0.25f), 0 );
		RectTransform rectInfo = trans.FindChild( "QuestInfo" ).GetComponent<RectTransform>();
		rectInfo.localPosition = localPosInfoText;

		// Uses the same x as the name text, with y at 0.7 (0.4 units).
		Vector3 localPosButtonClaim = new Vector3( PixelPerfectCamera.nativeHalfResolution.x - (size_x * 0.5f), (size_y*0.4f), 0 );
		RectTransform rectButtonClaim = trans.FindChild( "Button_Claim" ).GetComponent<RectTransform>();
		rectButtonClaim.localPosition = localPosButtonClaim;

		// The background's local position is the exact negative of the root's position, so with
		// (6, 4) it is (5.125, 3.125).
		Vector3 localPosBG = new Vector3( PixelPerfectCamera.nativeHalfResolution.x -(size_x * 0.5f) , PixelPerfectCamera.nativeHalfResolution.y - (size_y*0.5f), 0 );
		RectTransform rectBackground = trans.FindChild( "Background" ).GetComponent<RectTransform>();
		rectBackground.localPosition = localPosBG;

		// Uses the full native resolution, not the half one. x is 2.1 below it and y is 1.925
		// below it, so a resolution of (12, 8) gives (9.9, 6.075).
		Vector3 localPosCloseButton = new Vector3( PixelPerfectCamera.nativeResolution.x - (size_x*1.2f), PixelPerfectCamera.nativeResolution.y - (size_y*1.1f), 0 );
		RectTransform rectButtonClose = trans.FindChild( "Button_Close" ).GetComponent<RectTransform>();
		rectButtonClose.localPosition = localPosCloseButton;

	}

	// --------------------------------------------------------------------------
	
	public void setItemDisplayName( string text )
	{
		Transform trans = m_prefabGUI.transform;
		// The reward name goes into the Text on the "RewardName" child itself, with the language
		// font.
		Text itemName = trans.FindChild( "RewardName" ).GetComponent<Text>();
		itemName.text = text;
		GameEngine.m_languageSystem.setLanguageFont( itemName );
	}

	// --------------------------------------------------------------------------

	public void setQuestMissionName( string text ) 
	{
		Transform trans = m_prefabGUI.transform;
		// Unlike the reward name, the quest info Text may sit on the "QuestInfo" child or on any
		// of its descendants.
		Text itemName = trans.FindChild( "QuestInfo" ).GetComponentInChildren<Text>();
		itemName.text = text;
		GameEngine.m_languageSystem.setLanguageFont( itemName );
	}

	// --------------------------------------------------------------------------

	public void hideClaimButton()
	{
		Transform trans = m_prefabGUI.transform;
		// Both the Image and the Button are disabled, so the claim button is neither drawn nor
		// clickable.
		trans.FindChild( "Button_Claim" ).GetComponent<UnityEngine.UI.Image>().enabled = false;
		trans.FindChild( "Button_Claim" ).GetComponent<UnityEngine.UI.Button>().enabled = false;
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

	public void updateClaimButtonDisplay( bool bQuestCompleted )
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		Transform trans = m_prefabGUI.transform;

		// A completed quest gets the claim sprite and any other quest gets the locked sprite. Only
		// the sprite changes; the Button component is not touched.
		if(bQuestCompleted == true)
		{
			trans.FindChild( "Button_Claim" ).GetComponent<UnityEngine.UI.Image>().sprite = m_spriteClaim;
		}
		else
		{
			trans.FindChild( "Button_Claim" ).GetComponent<UnityEngine.UI.Image>().sprite = m_spriteLocked;
		}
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
	}

	// --------------------------------------------------------------------------
	
	public void destroyGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		GameObject.Destroy( m_prefabGUI.gameObject );
	}

	// --------------------------------------------------------------------------

}
