/*
 * Slides six smaller basket models from a start position toward a stop plane, one basket per call,
 * using static flags. animationController maps a free-place count from 6 down to 1 onto baskets 1
 * to 6. Update moves each flagged basket along its local down axis, and LateUpdate clears the flag
 * once world z reaches -3.314637. reset moves all six baskets to their outRama points but leaves
 * the flags unchanged. Start fills the object fields, which every other method reads.
 */
using UnityEngine;

public class BAlgDispetcherSmallBasketType1 : MonoBehaviour
{
    /* bigAlgBasketSmallType1.1 */
    public static GameObject objSmallBasketType1_1;
    /// <summary>
    /// The stop plane in LateUpdate is -3.314637, which is 0.003958 lower in z than this vector's
    /// -3.310679. A basket therefore stops as soon as it crosses -3.314637.
    /// </summary>
    public Vector3 smallBasketType1_1_inRama = new Vector3(0.1039266f, 0.04964232f, -3.310679f); 
    /// <summary>
    /// Its x and y differ slightly from the inRama vector above (0.1027721 against 0.1039266 in x).
    /// reset places basket 1 here, 1.411874 short of the stop plane in z.
    /// </summary>
    public static Vector3 smallBasketType1_1_outRama = new Vector3(0.1027721f, 0.04926777f, -4.726511f); // -4.726511
    public static bool startSmallBasketType1_1 = false;

    /* bigAlgBasketSmallType1.2 */
    public static GameObject objSmallBasketType1_2;
    public static Vector3 smallBasketType1_2_outRama = new Vector3(0.1027721f, 0.2172189f, -4.726511f); // -4.726511
    public static bool startSmallBasketType1_2 = false;

    /* bigAlgBasketSmallType1.3 */
    public static GameObject objSmallBasketType1_3;
    /// <summary>
    /// The outRama z values deepen from basket to basket. The gap to the stop plane is 1.411874 for
    /// baskets 1 and 2, then rises to 1.699683, 1.743205, 1.840438 and 1.845138 for baskets 3 to 6.
    /// </summary>
    public static Vector3 smallBasketType1_3_outRama = new Vector3(0.1027721f, 0.3843974f, -5.01432f); // -5.01432
    public static bool startSmallBasketType1_3 = false;

    /* bigAlgBasketSmallType1.4 */
    public static GameObject objSmallBasketType1_4;
    public static Vector3 smallBasketType1_4_outRama = new Vector3(0.1027721f, 0.5540375f, -5.057842f); // -5.057842
    public static bool startSmallBasketType1_4 = false;

    /* bigAlgBasketSmallType1.5 */
    public static GameObject objSmallBasketType1_5;
    public static Vector3 smallBasketType1_5_outRama = new Vector3(0.1027721f, 0.7193565f, -5.155075f); // -5.155075
    public static bool startSmallBasketType1_5 = false;

    /* bigAlgBasketSmallType1.6 */
    public static GameObject objSmallBasketType1_6;
    public static Vector3 smallBasketType1_6_outRama = new Vector3(0.1027721f, 0.8884001f, -5.159775f); // -5.159775
    public static bool startSmallBasketType1_6 = false;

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
        // This class has six baskets, so count 1 also starts one (basket 6), unlike the
        // five-basket classes. For example, 6 starts basket 1 and 2 starts basket 5. Each call
        // sets at most one flag.
        switch (freePlaces)
        {
            case 6:
                startSmallBasketType1_1 = true;
                break;

            case 5:
                startSmallBasketType1_2 = true;
                break;

            case 4:
                startSmallBasketType1_3 = true;
                break;

            case 3:
                startSmallBasketType1_4 = true;
                break;

            case 2:
                startSmallBasketType1_5 = true;
                break;

            case 1:
                startSmallBasketType1_6 = true;
                break;

            // A count of 0, or any value outside 1 to 6 such as 7 or -1, starts nothing.
            case 0:
                break;

            default:
                break;
        }
    }

    /* Возвращение корзин в позицию на раме */
    public static void reset()
    {
        // Writes positions only. A basket whose flag is still true keeps moving from its new place
        // on the next frame.
        objSmallBasketType1_1.transform.position = smallBasketType1_1_outRama;
        objSmallBasketType1_2.transform.position = smallBasketType1_2_outRama;
        objSmallBasketType1_3.transform.position = smallBasketType1_3_outRama;
        objSmallBasketType1_4.transform.position = smallBasketType1_4_outRama;
        objSmallBasketType1_5.transform.position = smallBasketType1_5_outRama;
        objSmallBasketType1_6.transform.position = smallBasketType1_6_outRama;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Find returns null for a missing or inactive name. The static fields take whatever the
        // last instance's Start found.
        objSmallBasketType1_1 = GameObject.Find("bigAlgBasketSmallType1.1");
        objSmallBasketType1_2 = GameObject.Find("bigAlgBasketSmallType1.2");
        objSmallBasketType1_3 = GameObject.Find("bigAlgBasketSmallType1.3");
        objSmallBasketType1_4 = GameObject.Find("bigAlgBasketSmallType1.4");
        objSmallBasketType1_5 = GameObject.Find("bigAlgBasketSmallType1.5");
        objSmallBasketType1_6 = GameObject.Find("bigAlgBasketSmallType1.6");
    }

    // Update is called once per frame
    void Update()
    {
        // Translate defaults to local space. Each flagged basket moves one unit per second along
        // its local down axis, about 0.0167 units per frame at 60 frames per second.
        if (startSmallBasketType1_1)
        {
            /* Перемещение модели bigAlgBasketSmallType1.1 */
            objSmallBasketType1_1.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startSmallBasketType1_2)
        {
            /* Перемещение модели bigAlgBasketSmallType1.2 */
            objSmallBasketType1_2.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startSmallBasketType1_3)
        {
            /* Перемещение модели bigAlgBasketSmallType1.3 */
            objSmallBasketType1_3.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startSmallBasketType1_4)
        {
            /* Перемещение модели bigAlgBasketSmallType1.4 */
            objSmallBasketType1_4.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startSmallBasketType1_5)
        {
            /* Перемещение модели bigAlgBasketSmallType1.5 */
            objSmallBasketType1_5.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startSmallBasketType1_6)
        {
            /* Перемещение модели bigAlgBasketSmallType1.6 */
            objSmallBasketType1_6.transform.Translate(-Vector3.up * Time.deltaTime);
        }
    }

    /// <summary>
    /// Runs after every Update in the same frame, so each basket overshoots the plane by at most
    /// one frame's step before stopping.
    /// </summary>
    void LateUpdate()
    {
        // World z is tested while motion follows the local down axis, so the flag clears only if
        // that axis raises world z.
        if (objSmallBasketType1_1.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_1 = false;
        }

        if (objSmallBasketType1_2.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_2 = false;
        }

        if (objSmallBasketType1_3.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_3 = false;
        }

        if (objSmallBasketType1_4.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_4 = false;
        }

        if (objSmallBasketType1_5.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_5 = false;
        }

        if (objSmallBasketType1_6.transform.position.z >= -3.314637f)
        {
            startSmallBasketType1_6 = false;
        }
    }
}
