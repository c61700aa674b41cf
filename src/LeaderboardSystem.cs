/*
 * Creates one shared LeaderboardGUISystem the first time showGUI runs and reuses it afterwards.
 * hideGUI depends on showGUI having run first, because m_GUI stays null until then.
 */
using UnityEngine;

public class LeaderboardSystem {
	public static LeaderboardGUISystem m_GUI = null;	


	public static void showGUI() {
		if(m_GUI == null) {
			m_GUI = new LeaderboardGUISystem(GameEngine.m_CameraSecondary);
			m_GUI.createGUIPrefab();
		}
		
		m_GUI.showGUI();	
	}


	public static void hideGUI() {
		m_GUI.hideGUI();
	}
}
