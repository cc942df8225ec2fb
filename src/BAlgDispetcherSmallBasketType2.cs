/*
 * Slides six smaller basket models from a start position toward a stop plane, one basket per call,
 * using static flags that other code sets. animationController maps a count from 6 down to 1 onto
 * baskets 1 to 6. Update moves each flagged basket along its local +x axis, and LateUpdate clears
 * the flag once world z reaches -3.133043. reset returns all six baskets to their outRama points
 * without clearing the flags. The objects are looked up in Start, which must run before the other
 * methods.
 */
using UnityEngine;

public class BAlgDispetcherSmallBasketType2 : MonoBehaviour
{
    /* bigAlgBasketSmallType2.1 */
    public static GameObject objSmallBasketType2_1;
    /// <summary>
    /// Its z, -3.133043, is exactly the stop plane LateUpdate tests for all six baskets.
    /// </summary>
    public Vector3 smallBasketType2_1_inRama = new Vector3(0.09004253f, 0.1017643f, -3.133043f); 
    /// <summary>
    /// reset writes this point. Every outRama here has z -4.99999, so each basket starts 1.866947
    /// units short of the stop plane, and only y tells the baskets apart.
    /// </summary>
    public static Vector3 smallBasketType2_1_outRama = new Vector3(0.09004253f, 0.1017643f, -4.99999f);
    public static bool startSmallBasketType2_1 = false;

    /* bigAlgBasketSmallType2.2 */
    public static GameObject objSmallBasketType2_2;
    public static Vector3 smallBasketType2_2_outRama = new Vector3(0.09004253f, 0.2697233f, -4.99999f);
    public static bool startSmallBasketType2_2 = false;

    /* bigAlgBasketSmallType2.3 */
    public static GameObject objSmallBasketType2_3;
    public static Vector3 smallBasketType2_3_outRama = new Vector3(0.09004253f, 0.4363497f, -4.99999f);
    public static bool startSmallBasketType2_3 = false;

    /* bigAlgBasketSmallType2.4 */
    public static GameObject objSmallBasketType2_4;
    public static Vector3 smallBasketType2_4_outRama = new Vector3(0.09004253f, 0.6054586f, -4.99999f);
    public static bool startSmallBasketType2_4 = false;

    /* bigAlgBasketSmallType2.5 */
    public static GameObject objSmallBasketType2_5;
    public static Vector3 smallBasketType2_5_outRama = new Vector3(0.09004253f, 0.7722402f, -4.99999f);
    public static bool startSmallBasketType2_5 = false;

    /* bigAlgBasketSmallType2.6 */
    public static GameObject objSmallBasketType2_6;
    public static Vector3 smallBasketType2_6_outRama = new Vector3(0.09004253f, 0.9407731f, -4.99999f);
    public static bool startSmallBasketType2_6 = false;

    /// <summary>
    /// The flags above are static and shared across instances. animationController sets them, and
    /// LateUpdate alone clears them.
    /// </summary>
    public float speed = 0.5f;

    public static ConsoleLog console = new ConsoleLog();

    /**
*     * Метод управляющий анимацией корзин
*     * 
*     * @params
*     *      freePlaces - количество свободных мест устройства в настоящий момент
*     *   
*/
    public static void animationController(int freePlaces)
    {
        // With six baskets, count 1 starts basket 6. For example, 3 starts basket 4. One call
        // never sets more than one flag, and repeating a count re-sets the same flag.
        switch (freePlaces)
        {
            case 6:
                startSmallBasketType2_1 = true;
                break;

            case 5:
                startSmallBasketType2_2 = true;
                break;

            case 4:
                startSmallBasketType2_3 = true;
                break;

            case 3:
                startSmallBasketType2_4 = true;
                break;

            case 2:
                startSmallBasketType2_5 = true;
                break;

            case 1:
                startSmallBasketType2_6 = true;
                break;

            // A count of 0, or any value outside 1 to 6, changes no flag.
            case 0:
                break;

            default:
                break;
        }
    }

    /* Возвращение корзин в позицию на раме */
    public static void reset()
    {
        // Moves only. A flag still set makes that basket continue from outRama on the next frame,
        // and the fields must already hold the objects found in Start.
        objSmallBasketType2_1.transform.position = smallBasketType2_1_outRama;
        objSmallBasketType2_2.transform.position = smallBasketType2_2_outRama;
        objSmallBasketType2_3.transform.position = smallBasketType2_3_outRama;
        objSmallBasketType2_4.transform.position = smallBasketType2_4_outRama;
        objSmallBasketType2_5.transform.position = smallBasketType2_5_outRama;
        objSmallBasketType2_6.transform.position = smallBasketType2_6_outRama;
    }

    /* Start is called before the first frame update */
    void Start()
    {
        // Find gives null for a missing or inactive name. The static fields hold whatever the most
        // recent instance's Start found.
        objSmallBasketType2_1 = GameObject.Find("bigAlgBasketSmallType2.1");
        objSmallBasketType2_2 = GameObject.Find("bigAlgBasketSmallType2.2");
        objSmallBasketType2_3 = GameObject.Find("bigAlgBasketSmallType2.3");
        objSmallBasketType2_4 = GameObject.Find("bigAlgBasketSmallType2.4");
        objSmallBasketType2_5 = GameObject.Find("bigAlgBasketSmallType2.5");
        objSmallBasketType2_6 = GameObject.Find("bigAlgBasketSmallType2.6");
    }

    /* Update is called once per frame */
    void Update()
    {
        // -Vector3.left is Vector3.right. In Translate's default local space this moves the basket
        // one unit per second along its own +x axis.
        if (startSmallBasketType2_1)
        {
            /* Перемещение модели bigAlgBasketSmallType2.1 */
            objSmallBasketType2_1.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startSmallBasketType2_2)
        {
            /* Перемещение модели bigAlgBasketSmallType2.2 */
            objSmallBasketType2_2.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startSmallBasketType2_3)
        {
            /* Перемещение модели bigAlgBasketSmallType2.3 */
            objSmallBasketType2_3.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startSmallBasketType2_4)
        {
            /* Перемещение модели bigAlgBasketSmallType2.4 */
            objSmallBasketType2_4.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startSmallBasketType2_5)
        {
            /* Перемещение модели bigAlgBasketSmallType2.5 */
            objSmallBasketType2_5.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startSmallBasketType2_6)
        {
            /* Перемещение модели bigAlgBasketSmallType2.6 */
            objSmallBasketType2_6.transform.Translate(-Vector3.left * Time.deltaTime);
        }
    }

    /// <summary>
    /// After all Update calls in the frame, each baseline check can find a basket up to one frame's
    /// step past -3.133043.
    /// </summary>
    void LateUpdate()
    {
        // World z is compared while the motion is along local +x, so the flag clears only when
        // that axis carries the basket toward larger z.
        if (objSmallBasketType2_1.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_1 = false;
        }

        if (objSmallBasketType2_2.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_2 = false;
        }

        if (objSmallBasketType2_3.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_3 = false;
        }

        if (objSmallBasketType2_4.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_4 = false;
        }

        if (objSmallBasketType2_5.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_5 = false;
        }

        if (objSmallBasketType2_6.transform.position.z >= -3.133043f)
        {
            startSmallBasketType2_6 = false;
        }
    }
}
