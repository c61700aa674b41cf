/*
 * Instantiates the reward dialog prefab from Resources and renders it through the secondary
 * camera. It lays out the root and its RewardName, Button_Ok and Background children from the
 * pixel-perfect camera's native half resolution. The visibility methods toggle the Canvas rather
 * than the object. createGUIPrefab must run before setupGUIPosition or setItemDisplayName, which
 * do not check for a missing prefab.
 */
using UnityEngine;

public class UnlockItemRewardGUISystem {
	public GameObject m_prefabGUI;
	
	public void createGUIPrefab()
	{
		GameObject prefab_UnlockItemRewardGUI = Resources.Load<GameObject>("UnlockItemRewardGUI");
		
		m_prefabGUI = GameObject.Instantiate(prefab_UnlockItemRewardGUI) as GameObject;
		m_prefabGUI.transform.position = Vector3.zero;
		m_prefabGUI.transform.rotation = Quaternion.identity;
		m_prefabGUI.GetComponent<Canvas>().worldCamera = GameEngine.m_CameraSecondary;
		
		setupGUIPosition();
	}
	
	public void setupGUIPosition()
	{
		float nativeCellSize = 1.75f;
		float nativeCellSizeSquare = 1.75f;
		
		Transform tmpTransGUI = m_prefabGUI.transform;
		
		// The root sits half a cell in from the bottom-left corner: with the 1.75 cell, that is
		// 0.875 right of -halfX and 0.875 above -halfY, at z -4.
		float tmpX = -PixelPerfectCamera.nativeHalfResolution.x + (nativeCellSize* (0.5f));
		float tmpY = -PixelPerfectCamera.nativeHalfResolution.y + (nativeCellSizeSquare* 0.5f);
		tmpTransGUI.GetComponent<RectTransform>().position = new Vector3(tmpX, tmpY, -4.0f);

		Vector3 tmpPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (nativeCellSize*0.5f),
									PixelPerfectCamera.nativeHalfResolution.y - (nativeCellSizeSquare * 2f*0.85f), 
									0.0f);
		
		// Child positions are local, so they are offsets from the root placed above, not screen
		// coordinates.
		tmpTransGUI.FindChild("RewardName").GetComponent<RectTransform>().localPosition = tmpPos;
		
		tmpPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (nativeCellSize*0.5f),
							(nativeCellSizeSquare*0.25f),
							0.0f);
		
		tmpTransGUI.FindChild("Button_Ok").GetComponent<RectTransform>().localPosition = tmpPos;
		
		tmpPos = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (nativeCellSize*0.5f),
							PixelPerfectCamera.nativeHalfResolution.y - (nativeCellSizeSquare*0.5f),
							0.0f);
		
		tmpTransGUI.FindChild("Background").GetComponent<RectTransform>().localPosition = tmpPos;
	}
	
	public void setItemDisplayName(string text)
	{
		Transform tmpTransGUI = m_prefabGUI.transform;
		
		UnityEngine.UI.Text textObject = tmpTransGUI.FindChild("RewardName").GetComponent<UnityEngine.UI.Text>();
		textObject.text = text;
		GameEngine.m_languageSystem.setLanguageFont( textObject );
	}
	
	public void hideGUI()
	{
		if( m_prefabGUI == null )
		{ 
			return; 
		}
		
		Transform tmpTransGUI = m_prefabGUI.transform;
		tmpTransGUI.GetComponent<Canvas>().enabled = false;
		
	}
	
	public void showGUI()
	{
		if( m_prefabGUI == null )
		{ 
			return; 
		}
		
		Transform tmpTransGUI = m_prefabGUI.transform;
		tmpTransGUI.GetComponent<Canvas>().enabled = true;
		
	}
	
	public void destroyGUI()
	{
		if( m_prefabGUI == null )
		{ 
			return; 
		}
		
		GameObject.Destroy( m_prefabGUI.gameObject );
	}
}
