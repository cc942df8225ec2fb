/*
 * Shows or hides the 70 cm frame's top shelf by copying the static visible flag into the renderer
 * each Update. Start hides the renderer, and reset only clears the flag.
 */
using UnityEngine;

public class DispetcherPolka70sm : MonoBehaviour
{
    public static GameObject objPolkaFor70sm;
    
    public static bool visible = false;

	public static ConsoleLog console = new ConsoleLog();
	   
	public static void reset () {
		visible = false;
	}
	

	// Use this for initialization
	void Start () {
	   objPolkaFor70sm = GameObject.Find("polkaFor70sm");	
       objPolkaFor70sm.GetComponent<Renderer>().enabled = false;
	}
 
	// Update is called once per frame
    void Update () {
    	
    	if(visible) {
    		objPolkaFor70sm.GetComponent<Renderer>().enabled = true;
    	} else {
    		objPolkaFor70sm.GetComponent<Renderer>().enabled = false;
    	} 

 
   }
}
