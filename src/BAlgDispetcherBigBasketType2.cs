/*
 * Slides five basket models from a start position toward a stop plane, one basket per call, using
 * static flags that other code sets. animationController maps a free-place count to one basket's
 * flag. Update moves each flagged basket along its local +x axis, and LateUpdate clears the flag
 * once world z reaches -3.133321. reset returns all five baskets to their outRama points without
 * clearing flags. Start must run first, because the other methods read the objects it finds.
 */
using UnityEngine;

public class BAlgDispetcherBigBasketType2 : MonoBehaviour
{
    /* bigAlgBasketBigType2.1 */
    public static GameObject objBigBasketType2_1;
    /// <summary>
    /// Its z, -3.133321, matches the stop plane that LateUpdate tests for all five baskets.
    /// </summary>
    public Vector3 bigBasketType2_1_inRama = new Vector3(0.08911482f, 0.1695074f, -3.133321f);
    /// <summary>
    /// Start point written by reset. All five outRama vectors share z -4.99999 and differ only in
    /// y, so each basket starts 1.866669 units short of the stop plane.
    /// </summary>
    public static Vector3 bigBasketType2_1_outRama = new Vector3(0.08911482f, 0.1695074f, -4.99999f);

    /* bigAlgBasketBigType2.2 */
    public static GameObject objBigBasketType2_2;
    public Vector3 bigBasketType2_2_inRama = new Vector3(0.08911482f, 0.3376348f, -3.133321f);
    public static Vector3 bigBasketType2_2_outRama = new Vector3(0.08911482f, 0.3376348f, -4.99999f);

    /* bigAlgBasketBigType2.3 */
    public static GameObject objBigBasketType2_3;
    public Vector3 bigBasketType2_3_inRama = new Vector3(0.08911482f, 0.5052862f, -3.133321f);
    public static Vector3 bigBasketType2_3_outRama = new Vector3(0.08911482f, 0.5052862f, -4.99999f);

    /* bigAlgBasketBigType2.4 */
    public static GameObject objBigBasketType2_4;
    public Vector3 bigBasketType2_4_inRama = new Vector3(0.08911482f, 0.6732251f, -3.133321f);
    public static Vector3 bigBasketType2_4_outRama = new Vector3(0.08911482f, 0.6732251f, -4.99999f);

    /* bigAlgBasketBigType2.5 */
    public static GameObject objBigBasketType2_5;
    public Vector3 bigBasketType2_5_inRama = new Vector3(0.08911482f, 0.8419126f, -3.133321f);
    public static Vector3 bigBasketType2_5_outRama = new Vector3(0.08911482f, 0.8419126f, -4.99999f);

    public float speed = 0.5f;
    /// <summary>
    /// Static per-basket flags shared by all instances. animationController sets them true, and
    /// LateUpdate alone sets them false.
    /// </summary>
    public static bool startBigBasketType2_1 = false;
    public static bool startBigBasketType2_2 = false;
    public static bool startBigBasketType2_3 = false;
    public static bool startBigBasketType2_4 = false;
    public static bool startBigBasketType2_5 = false;

    public static ConsoleLog console = new ConsoleLog();
    public static UserMessage userMessage = new UserMessage();

    /**
* Метод управляющий анимацией корзин
* 
* @params
*      freePlaces - количество свободных мест устройства в настоящий момент
*   
*/
    public static void animationController(int freePlaces)
    {
        // Count 6 starts basket 1, 5 starts basket 2, and so on down to 2, which starts basket 5.
        // For example, a count of 4 sets only the basket 3 flag. A repeated count re-sets a flag
        // that may already be true.
        switch (freePlaces)
        {
            case 6:
                startBigBasketType2_1 = true;
                break;

            case 5:
                startBigBasketType2_2 = true;
                break;

            case 4:
                startBigBasketType2_3 = true;
                break;

            case 3:
                startBigBasketType2_4 = true;
                break;

            case 2:
                startBigBasketType2_5 = true;
                break;

            // Counts of 1 and 0, and any value outside 2 to 6, leave every flag untouched.
            case 1:
                break;

            case 0:
                break;

            default:
                break;
        }
    }

    /* Возвращение корзин в позицию на раме */
    public static void reset()
    {
        // Positions only. A flag left true makes that basket move again from outRama on the next
        // frame, and the method needs the objects found by Start.
        objBigBasketType2_1.transform.position = bigBasketType2_1_outRama;
        objBigBasketType2_2.transform.position = bigBasketType2_2_outRama;
        objBigBasketType2_3.transform.position = bigBasketType2_3_outRama;
        objBigBasketType2_4.transform.position = bigBasketType2_4_outRama;
        objBigBasketType2_5.transform.position = bigBasketType2_5_outRama;
    }

    /* Start is called before the first frame update */
    void Start()
    {
        // Find returns null for a missing or inactive object. Each instance's Start overwrites the
        // static fields, so the last one to run wins.
        objBigBasketType2_1 = GameObject.Find("bigAlgBasketBigType2.1");
        objBigBasketType2_2 = GameObject.Find("bigAlgBasketBigType2.2");
        objBigBasketType2_3 = GameObject.Find("bigAlgBasketBigType2.3");
        objBigBasketType2_4 = GameObject.Find("bigAlgBasketBigType2.4");
        objBigBasketType2_5 = GameObject.Find("bigAlgBasketBigType2.5");
    }

    /* Update is called once per frame */
    void Update()
    {
        // -Vector3.left equals Vector3.right, so with Translate's default local space this moves
        // one unit per second along the basket's local +x axis.
        if (startBigBasketType2_1)
        {
            /* Перемещение модели bigAlgBasketBigType2.1 */
            objBigBasketType2_1.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startBigBasketType2_2)
        {
            /* Перемещение модели bigAlgBasketBigType2.2 */
            objBigBasketType2_2.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startBigBasketType2_3)
        {
            /* Перемещение модели bigAlgBasketBigType2.3 */
            objBigBasketType2_3.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startBigBasketType2_4)
        {
            /* Перемещение модели bigAlgBasketBigType2.4 */
            objBigBasketType2_4.transform.Translate(-Vector3.left * Time.deltaTime);
        }

        if (startBigBasketType2_5)
        {
            /* Перемещение модели bigAlgBasketBigType2.5 */
            objBigBasketType2_5.transform.Translate(-Vector3.left * Time.deltaTime);
        }
    }

    /// <summary>
    /// LateUpdate follows all Update calls in the frame. A basket can move up to one frame's step
    /// past -3.133321 before it stops.
    /// </summary>
    void LateUpdate()
    {
        // The stop test reads world z, so the local +x motion must carry the basket toward larger
        // z for the flag to clear.
        if (objBigBasketType2_1.transform.position.z >= -3.133321f)
        {
            startBigBasketType2_1 = false;
        }

        if (objBigBasketType2_2.transform.position.z >= -3.133321f)
        {
            startBigBasketType2_2 = false;
        }

        if (objBigBasketType2_3.transform.position.z >= -3.133321f)
        {
            startBigBasketType2_3 = false;
        }

        if (objBigBasketType2_4.transform.position.z >= -3.133321f)
        {
            startBigBasketType2_4 = false;
        }

        if (objBigBasketType2_5.transform.position.z >= -3.133321f)
        {
            startBigBasketType2_5 = false;
        }
    }
}
