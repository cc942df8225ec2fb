/*
 * Slides up to four small baskets into the 70 cm frame, one per call. animationController raises a
 * static start flag. Update moves each flagged basket along its local +x axis, because
 * -Vector3.left is right, by Time.deltaTime each frame. LateUpdate drops the flag when the
 * basket's world z reaches -3.144798. The statics are shared, so Start must have found the four
 * objects before any call.
 */
using UnityEngine;

public class DispetcherSmallBasketType2 : MonoBehaviour
{
    public static GameObject objSmallBasketType2_1;
    public static GameObject objSmallBasketType2_2;
    public static GameObject objSmallBasketType2_3;
    public static GameObject objSmallBasketType2_4;

	public Vector3 smallBasketType2_1_inRama 	= 	new Vector3 (3.318550f, 0.09373212f, 	-3.080110f);
    public static Vector3 smallBasketType2_1_outRama	= 	new Vector3 (3.438824f, 0.09350571f, 	-4.409563f);
    
	public Vector3 smallBasketType2_2_inRama 	= 	new Vector3 (3.318550f, 0.2557522f, 	-3.082963f);
    public static Vector3 smallBasketType2_2_outRama	= 	new Vector3 (3.439163f, 0.2570508f, 	-4.553368f);
     
	public Vector3 smallBasketType2_3_inRama 	= 	new Vector3 (3.318550f, 0.4262564f, 	-3.079885f);
    public static Vector3 smallBasketType2_3_outRama	= 	new Vector3 (3.439163f, 0.4279823f,     -4.722282f);
     
	public Vector3 smallBasketType2_4_inRama 	= 	new Vector3 (3.318550f, 0.5920796f, 	-3.077005f);
    public static Vector3 smallBasketType2_4_outRama	= 	new Vector3 (3.439163f, 0.5985617f,      -4.84616f);
     
    public static bool startSmallBasketType2_1 = false;
    public static bool startSmallBasketType2_2 = false;
    public static bool startSmallBasketType2_3 = false;
    public static bool startSmallBasketType2_4 = false;
		
	public float speed = 0.5f;

	public static ConsoleLog console = new ConsoleLog();

	 
   public static void animationController(int freePlaces) 
   {
      // A count of 4 starts basket 1, 3 basket 2, 2 basket 3 and 1 basket 4, so successive calls
      // at 4, 3, 2 and 1 fill the frame in order; 0 does nothing.
      switch (freePlaces) 
      {
	     case 4: 		
	       startSmallBasketType2_1 = true;
	       break;
	     case 3: 		
	       startSmallBasketType2_2 = true;
	       break;
	     case 2: 		
	       startSmallBasketType2_3 = true;
	       break;
	     case 1: 		
	       startSmallBasketType2_4 = true;
	 	   break;
	     case 0: 		
	 	   break;
      }
   }

   /// <summary>
   /// Returns the four baskets to their out-of-frame positions; the start flags keep their values.
   /// </summary>
   public static void reset () {
   	   objSmallBasketType2_1.transform.position 	= smallBasketType2_1_outRama;
   	   objSmallBasketType2_2.transform.position 	= smallBasketType2_2_outRama;
   	   objSmallBasketType2_3.transform.position 	= smallBasketType2_3_outRama;
   	   objSmallBasketType2_4.transform.position 	= smallBasketType2_4_outRama;
   }

	// Use this for initialization
	void Start () {
	   objSmallBasketType2_1 = GameObject.Find("basketSmallType2.1");	
	   objSmallBasketType2_2 = GameObject.Find("basketSmallType2.2");	
	   objSmallBasketType2_3 = GameObject.Find("basketSmallType2.3");	
	   objSmallBasketType2_4 = GameObject.Find("basketSmallType2.4");	
	}
 
	// Update is called once per frame
    void Update () {
      if (startSmallBasketType2_1) {
      	objSmallBasketType2_1.transform.Translate (- Vector3.left * Time.deltaTime);
      }
      if (startSmallBasketType2_2) {
      	objSmallBasketType2_2.transform.Translate (- Vector3.left * Time.deltaTime);
      }
      if (startSmallBasketType2_3) {
      	objSmallBasketType2_3.transform.Translate (- Vector3.left * Time.deltaTime);
      }
      if (startSmallBasketType2_4) {
      	objSmallBasketType2_4.transform.Translate (- Vector3.left * Time.deltaTime);
      }
   }

   void LateUpdate () {
      // World z is tested while motion runs along local x, so a basket stops only if that axis
      // leads towards +z. The double literal widens z, and a frame's step can carry the basket
      // past the threshold.
      if (objSmallBasketType2_1.transform.position.z >= -3.144798) {
        startSmallBasketType2_1 = false;
      }

      if (objSmallBasketType2_2.transform.position.z >= -3.144798) {
        startSmallBasketType2_2 = false;
      }
      
      if (objSmallBasketType2_3.transform.position.z >= -3.144798) {
        startSmallBasketType2_3 = false;
      }

      if (objSmallBasketType2_4.transform.position.z >= -3.144798) {
        startSmallBasketType2_4 = false;
      }
   }
}
