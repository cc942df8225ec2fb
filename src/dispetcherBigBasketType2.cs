/*
 * Slides up to three big baskets into the 70 cm frame, one per request. animationController raises
 * a static start flag. Update moves each flagged basket along its local +x axis, since
 * -Vector3.left is right, by Time.deltaTime each frame. LateUpdate clears the flag once the
 * basket's world z reaches -3.134598. The objects and flags are static, so Start must have found
 * the baskets before any call.
 */
using UnityEngine;

public class DispetcherBigBasketType2 : MonoBehaviour
{
    public static GameObject objBigBasketType2_1;
    public static GameObject objBigBasketType2_2;
    public static GameObject objBigBasketType2_3;

	public Vector3 bigBasketType2_1_inRama 	= 	new Vector3 (3.439558f, 0.1611669f, 	-3.134598f);
    public static Vector3 bigBasketType2_1_outRama	= 	new Vector3 (3.439555f, 0.1611668f, 	-4.916092f);
    
	public Vector3 bigBasketType2_2_inRama 	= 	new Vector3 (3.439558f, 0.3276982f, 	-3.134598f);
    public static Vector3 bigBasketType2_2_outRama	= 	new Vector3 (3.439555f, 0.3276981f, 	-4.936173f);
     
	public Vector3 bigBasketType2_3_inRama 	= 	new Vector3 (3.439558f, 0.4962177f, 	-3.134598f);
    public static Vector3 bigBasketType2_3_outRama	= 	new Vector3 (3.439555f, 0.4962175f,     -4.953875f);
     
    public static bool startBigBasketType2_1 = false;
    public static bool startBigBasketType2_2 = false;
    public static bool startBigBasketType2_3 = false;
		
	public float speed = 0.5f;

	public static ConsoleLog console = new ConsoleLog();

	 
   public static void animationController(int freePlaces) 
   {
      // A count of 4 starts basket 1, 3 basket 2 and 2 basket 3; 1, 0 and any other value leave
      // every flag as it was.
      switch (freePlaces) 
      {
	     case 4: 		
	       startBigBasketType2_1 = true;
	       break;
	     case 3: 		
	       startBigBasketType2_2 = true;
	       break;
	     case 2: 		
	       startBigBasketType2_3 = true;
	       break;
	     case 1: 		
	 	   break;
	     case 0: 		
	 	   break;
      }
   }

   /// <summary>
   /// Moves the three baskets to their out-of-frame positions without clearing the start flags.
   /// </summary>
   public static void reset () {
   	   objBigBasketType2_1.transform.position 	= bigBasketType2_1_outRama;
   	   objBigBasketType2_2.transform.position 	= bigBasketType2_2_outRama;
   	   objBigBasketType2_3.transform.position 	= bigBasketType2_3_outRama;
   }

	// Use this for initialization
	void Start () {
	   objBigBasketType2_1 = GameObject.Find("basketBigType2.1");	
	   objBigBasketType2_2 = GameObject.Find("basketBigType2.2");	
	   objBigBasketType2_3 = GameObject.Find("basketBigType2.3");	
	}
 
	// Update is called once per frame
    void Update () {
      if (startBigBasketType2_1) {
      	objBigBasketType2_1.transform.Translate (- Vector3.left * Time.deltaTime);
      }
      if (startBigBasketType2_2) {
      	objBigBasketType2_2.transform.Translate (- Vector3.left * Time.deltaTime);
      }
      if (startBigBasketType2_3) {
      	objBigBasketType2_3.transform.Translate (- Vector3.left * Time.deltaTime);
      }
   }

   void LateUpdate () {
      // The stop test uses world z while Update moves along local x, so a basket stops only if its
      // local x axis points towards +z; the last step can overshoot the threshold.
      if (objBigBasketType2_1.transform.position.z >= -3.134598f) {
        startBigBasketType2_1 = false;
      }

      if (objBigBasketType2_2.transform.position.z >= -3.134598f) {
        startBigBasketType2_2 = false;
      }

      if (objBigBasketType2_3.transform.position.z >= -3.134598f) {
        startBigBasketType2_3 = false;
      }
   }
}
