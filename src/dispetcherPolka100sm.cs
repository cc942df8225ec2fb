/*
 * Shows or hides the top shelf of the 100 cm frame by copying the static visible flag into its
 * renderer every frame; reset clears the flag, and the shelf vanishes on the next Update.
 */
using UnityEngine;

public class DispetcherPolka100sm : MonoBehaviour
{
    public static GameObject objPolkaFor100sm;
    
    public static bool visible;
	   
	public static void reset () {
		visible = false;
	}
	

	// Use this for initialization
	void Start () {
	   objPolkaFor100sm = GameObject.Find("polkaFor100sm");	
       objPolkaFor100sm.GetComponent<Renderer>().enabled = false;
	}
 
	// Update is called once per frame
    void Update () {
    	
    	if(visible) {
    		objPolkaFor100sm.GetComponent<Renderer>().enabled = true;
    	} else {
    		objPolkaFor100sm.GetComponent<Renderer>().enabled = false;
    	} 

 
   }
}
