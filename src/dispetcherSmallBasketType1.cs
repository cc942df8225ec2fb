/*
 * Slides up to four small baskets into the 70 cm frame, one per call. animationController raises a
 * static start flag. Update moves each flagged basket along its local down axis by Time.deltaTime
 * each frame, and LateUpdate drops the flag when the basket's world z reaches -3.31437. All
 * baskets and flags are static, so calls from Buttons act on whichever instance runs Update, once
 * Start has found the four objects.
 */
using UnityEngine;

public class DispetcherSmallBasketType1 : MonoBehaviour
{
    public static GameObject objSmallBasketType1_1;
    public static GameObject objSmallBasketType1_2;
    public static GameObject objSmallBasketType1_3;
    public static GameObject objSmallBasketType1_4;

	public Vector3 smallBasketType1_1_inRama 	= 	new Vector3 ( -0.2403259f, -0.2863385f,    0.2506516f);
    public static Vector3 smallBasketType1_1_outRama	= 	new Vector3 ( 3.451696f,   0.03566831f,    -4.673408f);

	public Vector3 smallBasketType1_2_inRama 	= 	new Vector3 (-0.2403259f, -0.1182767f, 	   0.2506516f);
    public static Vector3 smallBasketType1_2_outRama	= 	new Vector3 (3.451696f,   0.20373f, 	     -4.852156f);
    
	public Vector3 smallBasketType1_3_inRama 	= 	new Vector3 (-0.2403259f, 0.05021778f, 	   0.2506516f);
    public static Vector3 smallBasketType1_3_outRama	= 	new Vector3 (3.451696f,   0.3722246f,    	 -4.965768f);
     
	public Vector3 smallBasketType1_4_inRama 	= 	new Vector3 (-0.2403259f, 0.2233913f, 	   0.2506516f);
    public static Vector3 smallBasketType1_4_outRama	= 	new Vector3 (3.451696f,   0.5453981f,     -5.029325f);
     
    public static bool startSmallBasketType1_1 = false;
    public static bool startSmallBasketType1_2 = false;
    public static bool startSmallBasketType1_3 = false;
    public static bool startSmallBasketType1_4 = false;
		
	public float speed = 0.5f;

	public static ConsoleLog console = new ConsoleLog();

	 
   public static void animationController(int freePlaces) 
   {
      // Example: counts 4, 3, 2 and 1 on successive calls start baskets 1, 2, 3 and 4 in turn; 0
      // and any other value start nothing.
      switch (freePlaces) 
      {
	     case 4: 		
	       startSmallBasketType1_1 = true;
	       break;
	     case 3: 		
	       startSmallBasketType1_2 = true;
	       break;
	     case 2: 		
	       startSmallBasketType1_3 = true;
	       break;
	     case 1: 		
	       startSmallBasketType1_4 = true;
	 	   break;
	     case 0: 		
	 	   break;
      }
   }

   /// <summary>
   /// Only moves the four baskets back to their out-of-frame positions; a flag still set keeps that
   /// basket moving.
   /// </summary>
   public static void reset () {
   	   objSmallBasketType1_1.transform.position 	= smallBasketType1_1_outRama;
   	   objSmallBasketType1_2.transform.position 	= smallBasketType1_2_outRama;
   	   objSmallBasketType1_3.transform.position 	= smallBasketType1_3_outRama;
   	   objSmallBasketType1_4.transform.position 	= smallBasketType1_4_outRama;
   }

	// Use this for initialization
	void Start () {
	   objSmallBasketType1_1 = GameObject.Find("basketSmallType1.1");	
	   objSmallBasketType1_2 = GameObject.Find("basketSmallType1.2");	
	   objSmallBasketType1_3 = GameObject.Find("basketSmallType1.3");	
	   objSmallBasketType1_4 = GameObject.Find("basketSmallType1.4");	
	}
 
	// Update is called once per frame
    void Update () {
      if (startSmallBasketType1_1) {
      	objSmallBasketType1_1.transform.Translate (- Vector3.up * Time.deltaTime);
      }
      if (startSmallBasketType1_2) {
      	objSmallBasketType1_2.transform.Translate (- Vector3.up * Time.deltaTime);
      }
      if (startSmallBasketType1_3) {
      	objSmallBasketType1_3.transform.Translate (- Vector3.up * Time.deltaTime);
      }
      if (startSmallBasketType1_4) {
      	objSmallBasketType1_4.transform.Translate (- Vector3.up * Time.deltaTime);
      }
   }

   void LateUpdate () {
      // The literal is a double, so z is widened before the comparison. Each basket stops on the
      // first frame at or beyond the threshold, possibly a little past it, because steps are not
      // clamped.
      if (objSmallBasketType1_1.transform.position.z >= -3.31437) {
        startSmallBasketType1_1 = false;
      }

      if (objSmallBasketType1_2.transform.position.z >= -3.31437) {
        startSmallBasketType1_2 = false;
      }
      
      if (objSmallBasketType1_3.transform.position.z >= -3.31437) {
        startSmallBasketType1_3 = false;
      }

      if (objSmallBasketType1_4.transform.position.z >= -3.31437) {
        startSmallBasketType1_4 = false;
      }
   }
}
