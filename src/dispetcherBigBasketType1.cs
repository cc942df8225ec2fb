/*
 * Slides up to three big baskets into the 70 cm frame, one per request. animationController only
 * raises a static start flag. Update then moves each flagged basket along its local down axis by
 * Time.deltaTime each frame, and LateUpdate clears the flag once the basket's world z reaches
 * -3.311439. The objects and flags are static and shared by all instances, and they are filled
 * only when Start runs.
 */
using UnityEngine;

public class DispetcherBigBasketType1 : MonoBehaviour
{
    public static GameObject objBigBasketType1_1;
    public static GameObject objBigBasketType1_2;
    public static GameObject objBigBasketType1_3;

	public Vector3 bigBasketType1_1_inRama 	= 	new Vector3 (3.449157f, 0.05726846f, 	-3.311439f);
    public static Vector3 bigBasketType1_1_outRama	= 	new Vector3 (3.449157f, 0.05726822f, 	-5.134589f);
    
	public Vector3 bigBasketType1_2_inRama 	= 	new Vector3 (3.449157f, 0.2229671f, 	-3.311439f);
    public static Vector3 bigBasketType1_2_outRama	= 	new Vector3 (3.449157f, 0.2229671f, 	-5.122824f);
     
	public Vector3 bigBasketType1_3_inRama 	= 	new Vector3 (3.449157f, 0.3950922f, 	-3.311439f);
    public static Vector3 bigBasketType1_3_outRama	= 	new Vector3 (3.449157f, 0.3950922f,     -5.122824f);
     
    public static bool startBigBasketType1_1 = false;
    public static bool startBigBasketType1_2 = false;
    public static bool startBigBasketType1_3 = false;
		
	public float speed = 0.5f;

	public static ConsoleLog console = new ConsoleLog();

	 
   public static void animationController(int freePlaces) 
   {
      // Maps the free-place count to a basket: 4 starts basket 1, 3 basket 2 and 2 basket 3; 1, 0
      // and any other value start nothing.
      switch (freePlaces) 
      {
	     case 4: 		
	       startBigBasketType1_1 = true;
	       break;
	     case 3: 		
	       startBigBasketType1_2 = true;
	       break;
	     case 2: 		
	       startBigBasketType1_3 = true;
	       break;
	     case 1: 		
	 	   break;
	     case 0: 		
	 	   break;
      }
   }

   /// <summary>
   /// Only puts the three baskets back at their out-of-frame positions; a start flag still set
   /// keeps its basket moving.
   /// </summary>
   public static void reset () {
   	   objBigBasketType1_1.transform.position 	= bigBasketType1_1_outRama;
   	   objBigBasketType1_2.transform.position 	= bigBasketType1_2_outRama;
   	   objBigBasketType1_3.transform.position 	= bigBasketType1_3_outRama;
   }

	// Use this for initialization
	void Start () {
	   objBigBasketType1_1 = GameObject.Find("basketBigType1.1");	
	   objBigBasketType1_2 = GameObject.Find("basketBigType1.2");	
	   objBigBasketType1_3 = GameObject.Find("basketBigType1.3");	
	}
 
	// Update is called once per frame
    void Update () {
      if (startBigBasketType1_1) {
      	objBigBasketType1_1.transform.Translate (- Vector3.up * Time.deltaTime);
      }
      if (startBigBasketType1_2) {
      	objBigBasketType1_2.transform.Translate (- Vector3.up * Time.deltaTime);
      }
      if (startBigBasketType1_3) {
      	objBigBasketType1_3.transform.Translate (- Vector3.up * Time.deltaTime);
      }
   }

   void LateUpdate () {
      // World z is compared here, so a basket stops only if its local down axis carries it towards
      // +z; it may end slightly past the threshold because a frame's step is not clamped.
      if (objBigBasketType1_1.transform.position.z >= -3.311439f) {
        startBigBasketType1_1 = false;
      }

      if (objBigBasketType1_2.transform.position.z >= -3.311439f) {
        startBigBasketType1_2 = false;
      }

      if (objBigBasketType1_3.transform.position.z >= -3.311439f) {
        startBigBasketType1_3 = false;
      }
   }
}
