/*
 * Lazy singleton: GetInstance creates a single PluginTool on the first call and returns the same
 * one on later calls.
 */
using UnityEngine;

public class PluginTool : MonoBehaviour
{
    /// <summary>
    /// The private constructor leaves GetInstance as the only way to create an instance.
    /// </summary>
    private PluginTool()
    {
    }

    private static PluginTool _instance = null;
    
    public static PluginTool GetInstance()
    {
        if (_instance == null)
        {
            _instance = new PluginTool();
        }
        return _instance;
    }
    
    public void savePhoto(string filename)
    {

    }
}
