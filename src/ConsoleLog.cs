using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one shared message and draws it centred near the top of the screen each GUI pass.
/// </summary>
public class ConsoleLog : MonoBehaviour
{
     /// <summary>
     /// Static, so a log call through any instance replaces the text shown by every instance.
     /// </summary>
     static public string logMessage;
     public GUIStyle styleConsole;

	public void log(string message) 
	{
 	    logMessage = message;
	}

	void OnGUI () 
	{
        styleConsole.fontSize = 35;
        GUI.Label ( new Rect( Screen.width / 2 - 250, 20, 500, 50), logMessage, styleConsole );
	}

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
