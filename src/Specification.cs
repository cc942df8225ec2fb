/*
 * Checks the screen width when the scene starts and, for anything other than 1920 pixels, draws a
 * modal error window whose button quits the application. Start also finds the scene object named
 * Coast and stores its Text in a static field. Every OnGUI pass then overwrites that text with the
 * price of whichever frame Buttons.is100sm selects, so Start must run first. countBasket copies
 * the selected frame's counts and name into one private Rama and returns that instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class Specification : MonoBehaviour {

    public static int flagTest;
    public GUIStyle styleSpecification;
    public GUIStyle textSpecification;
    private int currentScreenWitdh;
    public static Text coast;

    private int specificationWidth = 480;
    private int specificationHeght = 450;

    public static int specificationX = 100; 

    public static int specificationY = 210;
    public static int mejstrochnyiIntrerval = 60;
    public static int otstupLeft = 410;
    private string labelSpecification = "Вы выбрали:";
    private string labelCoast = "Цена: ";
    private int fontSizeMain = 45;
    private bool render;
    /// <summary>
    /// Returned by countBasket to every caller, so all callers hold one shared object whose counts
    /// change on the next call.
    /// </summary>
    private Rama currentRama = new Rama(4);

    //Окно ошибки размера экрана
    public GUIStyle windowError;
    private float widthWindowError = 600f;
    /// <summary>
    /// Centred using the screen width read at Start; later resizes do not move it.
    /// </summary>
    Rect windowErrorScreenWith;

    //Показать окно ошибки размера экрана
    public void ShowWindow(){
        render = true;
    }

    //Скрыть окно
    public void HideWindow(){
        render = false;
    }

    //Функция показа ошибки размера экрана
    public void showErrorScreenWith(int windowID){
        // Centres the 200-wide button in the 600-wide window: 600/2 - 100 = 200.
        if(GUI.Button(new Rect (widthWindowError/2 - 100, 300, 200, 60), "Выход")){
            HideWindow();
            // Application.Quit does nothing in the Unity editor, where hiding the window is the
            // only visible effect.
            Application.Quit();
        }
	    GUI.Label(new Rect(250, 30, 500, 30), "Screen: " + Screen.width, windowError);
	    GUI.Label(new Rect(250, 70, 500, 30), "Извините,", windowError);
        GUI.Label(new Rect(100, 100, 500, 30), "Ваше устройство не поддерживается", windowError);
	    GUI.Label(new Rect(100, 160, 500, 30), "На данный момент поддерживаются \nустройства только с FullHD-дисплеем", windowError); 
    }

    //Запуск

    private void Start(){
        currentScreenWitdh = Screen.width;
        // For a 1920 screen the window starts at x = (1920 - 600)/2 = 660.
        windowErrorScreenWith = new Rect((currentScreenWitdh - 600)/2, 200, widthWindowError, 400);
        if(currentScreenWitdh != 1920){
            ShowWindow();
        }
        coast = GameObject.Find ("Coast").GetComponent<Text> ();
        // This text is replaced on the first OnGUI pass by curentCoast.
        coast.text = "Yeeee";

    }

    //Счетчик всего цен
    public string curentCoast(){
        string curCoast = string.Empty;
        if(Buttons.is100sm){
            curCoast = " " + Buttons.rama100sm.totalCoast();
        }
        else{
            curCoast = " " + Buttons.rama70sm.totalCoast();
        }
        
        // For example a total of 2289 yields " 2289 р".
        return curCoast + " р";
    }

    //Счетчики корзин
    public Rama countBasket(){
        if(Buttons.is100sm){
            currentRama.countBigBasketType1 = Buttons.rama100sm.countBigBasketType1;
            currentRama.countBigBasketType2 = Buttons.rama100sm.countBigBasketType2;
            currentRama.countSmallBasketType1 = Buttons.rama100sm.countSmallBasketType1;
            currentRama.countSmallBasketType2 = Buttons.rama100sm.countSmallBasketType2;
            currentRama.nameRama = Buttons.rama100sm.nameRama;
            currentRama.countPolka = Buttons.rama100sm.countPolka;
        }
        else{
            currentRama.countBigBasketType1 = Buttons.rama70sm.countBigBasketType1;
            currentRama.countBigBasketType2 = Buttons.rama70sm.countBigBasketType2;
            currentRama.countSmallBasketType1 = Buttons.rama70sm.countSmallBasketType1;
            currentRama.countSmallBasketType2 = Buttons.rama70sm.countSmallBasketType2;
            currentRama.nameRama = Buttons.rama70sm.nameRama;
            currentRama.countPolka = Buttons.rama70sm.countPolka;
        }

        return currentRama;
    }

    void OnGUI(){
        coast.text = curentCoast();
        if(render){
            // The returned rectangle is stored back so any position GUI.Window reports is kept for
            // the next pass.
            windowErrorScreenWith = GUI.Window(0, windowErrorScreenWith, showErrorScreenWith, "", windowError);
        }
    }

    void Update () {
        // flagTest is static, so any script can set it to 1 to change the label.
        if(flagTest == 1){
            labelSpecification = "Yes!";
        }
    }
}
