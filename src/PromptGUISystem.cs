using UnityEngine;

/// <summary>
/// Base of the prompts that are loaded from a prefab by name and created, shown, hidden and
/// destroyed on demand. The prefab is instantiated as a root object, so a prompt's button events
/// can close it with Destroy(transform.root.gameObject). Positioning is left to each subclass.
/// </summary>
public class PromptGUISystem
{
	public GameObject m_prefabGUI;

	protected string m_prefabName;
	protected Camera m_camera;

	// ==========================================================================

	/// <summary>
	/// Remembers the prefab name and the camera that renders the prompt; the prefab is instantiated
	/// by createGUIPrefab.
	/// </summary>
	public void Init(string prefabName, Camera camera)
	{
		m_prefabName = prefabName;
		m_camera = camera;
	}

	// --------------------------------------------------------------------------

	public virtual void createGUIPrefab()
	{
		destroyGUI();

		GameObject prefab = Resources.Load<GameObject>(m_prefabName);
		m_prefabGUI = GameObject.Instantiate(prefab) as GameObject;
		m_prefabGUI.transform.position = Vector3.zero;
		m_prefabGUI.transform.rotation = Quaternion.identity;
		m_prefabGUI.GetComponent<Canvas>().worldCamera = m_camera;
	}

	// --------------------------------------------------------------------------

	public virtual void destroyGUI()
	{
		if(m_prefabGUI == null)
		{
			m_prefabGUI = null;
			return;
		}

		GameObject.Destroy(m_prefabGUI);
		m_prefabGUI = null;
	}

	// --------------------------------------------------------------------------

	public virtual void showGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		m_prefabGUI.GetComponent<Canvas>().enabled = true;
	}

	// --------------------------------------------------------------------------

	public void hideGUI()
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		m_prefabGUI.GetComponent<Canvas>().enabled = false;
	}

	// --------------------------------------------------------------------------

	public void setPosition(Vector3 position)
	{
		if(m_prefabGUI == null)
		{
			return;
		}

		m_prefabGUI.transform.position = position;
	}
}
