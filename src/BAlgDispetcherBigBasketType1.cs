/*
 * Slides five basket models from a start position toward a stop plane, one basket per call, using
 * static flags that other code sets. animationController turns a free-place count into one
 * basket's flag. Update moves every flagged basket each frame, and LateUpdate clears a flag once
 * that basket's world z reaches -3.314637. reset puts all five baskets back at their outRama
 * positions and leaves the flags alone. Start fills the GameObject fields, so reset, Update and
 * LateUpdate need Start to have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class BAlgDispetcherBigBasketType1 : MonoBehaviour
{
    /* bigAlgBasketBigType1.1 */
    public static GameObject objBigBasketType1_1;
    /// <summary>
    /// Its z, -3.314637, is the same value LateUpdate uses as the stop plane for all five baskets.
    /// </summary>
    public Vector3 bigBasketType1_1_inRama = new Vector3(0.1037313f, 0.07052311f, -3.314637f); 
    /// <summary>
    /// Start point of basket 1, written by reset. Its z is 1.633331 short of the stop plane
    /// (-4.947968 to -3.314637).
    /// </summary>
    public static Vector3 bigBasketType1_1_outRama = new Vector3(0.1037313f, 0.07052311f, -4.947968f); // -4.947968

    /* bigAlgBasketBigType1.2 */
    public static GameObject objBigBasketType1_2;
    public Vector3 bigBasketType1_2_inRama = new Vector3(0.1037313f, 0.2366853f, -3.314637f);
    public static Vector3 bigBasketType1_2_outRama = new Vector3(0.1037313f, 0.2366853f, -5.085598f); // -5.085598

    /* bigAlgBasketBigType1.3 */
    public static GameObject objBigBasketType1_3;
    public Vector3 bigBasketType1_3_inRama = new Vector3(0.1037313f, 0.40606f, -3.314637f);
    public static Vector3 bigBasketType1_3_outRama = new Vector3(0.1037313f, 0.40606f, -5.126019f); // -5.126019

    /* bigAlgBasketBigType1.4 */
    public static GameObject objBigBasketType1_4;
    public Vector3 bigBasketType1_4_inRama = new Vector3(0.1037313f, 0.5741045f, -3.314637f);
    public static Vector3 bigBasketType1_4_outRama = new Vector3(0.1037313f, 0.5741045f, -5.15113f);   // -5.15113

    /* bigAlgBasketBigType1.5 */
    public static GameObject objBigBasketType1_5;
    public Vector3 bigBasketType1_5_inRama = new Vector3(0.1037313f, 0.7427399f, -3.314637f);
    /// <summary>
    /// Every outRama keeps its basket's y. Only z changes between baskets, so the gap to the stop
    /// plane grows from 1.633331 for basket 1 to 1.867955 for basket 5.
    /// </summary>
    public static Vector3 bigBasketType1_5_outRama = new Vector3(0.1037313f, 0.7427399f, -5.182592f);  // -5.182592

    public float speed = 0.5f;
    /// <summary>
    /// One flag per basket. True means Update moves that basket each frame. animationController
    /// sets it and LateUpdate alone clears it. The flags are static, so every instance of this
    /// component shares them.
    /// </summary>
    public static bool startBigBasketType1_1 = false;
    public static bool startBigBasketType1_2 = false;
    public static bool startBigBasketType1_3 = false;
    public static bool startBigBasketType1_4 = false;
    public static bool startBigBasketType1_5 = false;

    public static ConsoleLog console = new ConsoleLog();
    public static UserMessage userMsg = new UserMessage();

    /**
* Метод управляющий анимацией корзин
* 
* @params
*      freePlaces - количество свободных мест устройства в настоящий момент
*   
*/
    public static void animationController(int freePlaces)
    {
        // Each call starts at most one basket: 6 starts basket 1, 5 starts basket 2, and so on
        // down to 2 for basket 5. For example, the counts 6, 5, 4 start baskets 1, 2 and 3 in
        // turn. Setting a flag that is already true changes nothing.
        switch (freePlaces)
        {
            case 6:
                startBigBasketType1_1 = true;
                break;

            case 5:
                startBigBasketType1_2 = true;
                break;

            case 4:
                startBigBasketType1_3 = true;
                break;

            case 3:
                startBigBasketType1_4 = true;
                break;

            case 2:
                startBigBasketType1_5 = true;
                break;

            // Counts of 1 and 0, and any other value such as 7 or -1, start no basket.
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
        // Only positions are written and the flags keep their values, so a basket still flagged
        // resumes moving from its outRama point on the next frame.
        objBigBasketType1_1.transform.position = bigBasketType1_1_outRama;
        objBigBasketType1_2.transform.position = bigBasketType1_2_outRama;
        objBigBasketType1_3.transform.position = bigBasketType1_3_outRama;
        objBigBasketType1_4.transform.position = bigBasketType1_4_outRama;
        objBigBasketType1_5.transform.position = bigBasketType1_5_outRama;
    }

    /* Start is called before the first frame update */
    void Start()
    {
        // GameObject.Find returns null for a name that is missing or inactive. Because the fields
        // are static, the last instance to run Start decides which objects every static method
        // acts on.
        objBigBasketType1_1 = GameObject.Find("bigAlgBasketBigType1.1");
        objBigBasketType1_2 = GameObject.Find("bigAlgBasketBigType1.2");
        objBigBasketType1_3 = GameObject.Find("bigAlgBasketBigType1.3");
        objBigBasketType1_4 = GameObject.Find("bigAlgBasketBigType1.4");
        objBigBasketType1_5 = GameObject.Find("bigAlgBasketBigType1.5");
    }

    /* Update is called once per frame */
    void Update()
    {
        // Translate with no Space argument moves along the object's local axes. Here that is one
        // unit per second along the basket's local down direction, or about 0.0167 units per frame
        // at 60 frames per second.
        if (startBigBasketType1_1)
        {
            /* Перемещение модели bigAlgBasketBigType1.1 */
            objBigBasketType1_1.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startBigBasketType1_2)
        {
            /* Перемещение модели bigAlgBasketBigType1.2 */
            objBigBasketType1_2.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startBigBasketType1_3)
        {
            /* Перемещение модели bigAlgBasketBigType1.3 */
            objBigBasketType1_3.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startBigBasketType1_4)
        {
            /* Перемещение модели bigAlgBasketBigType1.4 */
            objBigBasketType1_4.transform.Translate(-Vector3.up * Time.deltaTime);
        }

        if (startBigBasketType1_5)
        {
            /* Перемещение модели bigAlgBasketBigType1.5 */
            objBigBasketType1_5.transform.Translate(-Vector3.up * Time.deltaTime);
        }
    }

    /// <summary>
    /// LateUpdate runs after every Update in the frame, so the test sees this frame's position. A
    /// basket can pass the plane by up to one frame's step before its flag clears.
    /// </summary>
    void LateUpdate()
    {
        // The test reads world z, while motion follows the local down axis. The flag clears only
        // when that axis carries the basket toward larger z.
        if (objBigBasketType1_1.transform.position.z >= -3.314637f)
        {
            startBigBasketType1_1 = false;
        }

        if (objBigBasketType1_2.transform.position.z >= -3.314637f)
        {
            startBigBasketType1_2 = false;
        }

        if (objBigBasketType1_3.transform.position.z >= -3.314637f)
        {
            startBigBasketType1_3 = false;
        }

        if (objBigBasketType1_4.transform.position.z >= -3.314637f)
        {
            startBigBasketType1_4 = false;
        }

        if (objBigBasketType1_5.transform.position.z >= -3.314637f)
        {
            startBigBasketType1_5 = false;
        }
    }
}
