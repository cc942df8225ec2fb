/*
 * Hides this object's renderer at Start and shows it once another script sets either static
 * counter to 1.
 */
using UnityEngine;

public class PolkaSmall : MonoBehaviour
{
    public static int polkaSmallPlay;
    public static int polkaSmallVisible;

	// Use this for initialization
	void Start () 
	{
       GetComponent<Renderer>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
       if (polkaSmallPlay == 1)
       { 
          GetComponent<Renderer>().enabled = true;
          // Bumping the counter to 2 makes this branch run once rather than every frame.
          polkaSmallPlay++;
          GetComponent<Animation>().Play();
       }

       if (polkaSmallVisible == 1)
       {
          GetComponent<Renderer>().enabled = true;
          polkaSmallVisible++;
       }
	}
}
