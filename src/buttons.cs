/*
 * Handles the on-screen controls of a shelf configurator: picking the 100 cm or 70 cm frame,
 * adding baskets, toggling the top shelf, resetting and switching the background. The static
 * is100sm flag picks which Rama object and which set of static dispatcher classes each handler
 * acts on. A basket handler reads the frame's free-place count, passes it to a dispatcher that
 * starts one basket's animation, then updates the frame's counters. Start must run before any
 * handler, since it fills the static Text fields that messages and labels are written to.
 */
using UnityEngine;
using UnityEngine.UI;

public class Buttons : MonoBehaviour 
{
	public Camera cameraMain;
	public GUIStyle buttonUnity5;

	public bool startTo100sm = true;

	public bool isColor = false;

	public Vector3 cameraOn100sm = new Vector3(0.85f, 1.25419f, -5.132395f);
	public Vector3 cameraOn70sm = new Vector3(4.099998f, 1.25419f, -5.132395f);
	
	Color prettyColor = new Color(0.706f, 0.247f, 1.000f);
	
	int buttonAddBasketWidth = 280;
	int buttonAddBigBasketHeight = 170;
	int buttonAddSmallBasketHeight = 140;
	int buttonPolkaWidth = 500;
	int buttonPolkaHeight = 120;
	int buttonX_VGroup1 = 1180;
	int buttonY_VGroup1 = 450;
	int buttonX_VGroup2 = 1480;
	int buttonY_VGroup2 = 450;

	/// <summary>
	/// Chooses between rama100sm with the BAlg dispatchers and rama70sm with the Dispetcher
	/// classes; only buttonAlgot100cm and buttonAlgot70cm change it.
	/// </summary>
	public static bool is100sm = true;
	public static int freePlace100sm = 6;
	public static Text textPoCentru; 
	public static Text textButtonPolka; 

	public static Rama rama70sm = new Rama(4);
	public static Rama rama100sm = new Rama(6);

	public static int totalCoast;

 	bool hasPolka = true; 

	public GUIStyle textWindowBuy;
    public GUIStyle styleButtons;
	/// <summary>
	/// Rectangle of the dialog drawn in OnGUI; it is written back each frame, so a dragged window
	/// keeps its new place.
	/// </summary>
	Rect wibdowBuy = new Rect(400, 250, 518*2, 321*2);

	/// <summary>
	/// Set when a big basket was refused with one place left; the next small-basket press shows a
	/// praise message and clears it.
	/// </summary>
	public bool showOk = false;
	/// <summary>
	/// True means the next buttonPolka press shows the shelf; switching frame reloads it from that
	/// frame's countPolka.
	/// </summary>
	bool polkaOff = true;
	bool render;

	public string[] currentLanguage = new string[9];
	public string[] rusLanguage = new string[] {"АЛЬГОТ \nРама \n100 см  ", "АЛЬГОТ \nРама \n70 см  ", "Верхняя полка", "Убрать полку     ", "Корзина \n cетчатая \n 29 см", "Корзина \n cетчатая \n  14 см", "Корзина \n проволочная \n 29 см", "Корзина \n проволочная \n 14 см", "Сброс"};
	public string[] engLanguage = new string[] {"ALGOT \n Frame \n 100 sm", "ALGOT \n Frame \n 70 sm", "Top shelf    ", "Remome Top shelf ", "Mesh \n basket \n 29 sm     ", "Mesh \n basket \n 14 sm      ", "Wire \n basket \n 29 sm        ", "Wire \n basket \n 14 sm        ", "Reset"};
	public bool isRus = true;
	
	ConsoleLog console  = new ConsoleLog();

	public Button buttonAlgot100cm2;

	public void ShowWindow ()
	{
		render = true;
	}

	public void HideWindow ()
	{
		render = false;
	}

	public void SpecificWindow (int windowID)
	{
		if ( GUI.Button( new Rect(550, 510, 210, 60), "Распечатать"))
			HideWindow();

		if (GUI.Button( new Rect(810, 510, 140, 60), "Закрыть" ))
			HideWindow();
	}


	public void multiLanguage() {
		if (isRus) {
			currentLanguage = rusLanguage;
		}
		else {
			currentLanguage = engLanguage;
		}
	}


	public void buttonSetchataya29cm () 
 	{
	 	if (is100sm) 
	 	{
 			hasFreePlaceIn100cm();
		    // Big baskets need at least two places; the dispatcher is called before
		    // minusTwoFreePlaces, so it receives the count as it stood before this basket.
		    if (rama100sm.getfreePlaces() >= 2) 
		    {
 			   BAlgDispetcherBigBasketType1.animationController(rama100sm.getfreePlaces());
 			   rama100sm.minusTwoFreePlaces();
 			   rama100sm.setCountBigBasketType1();
  		    }
		    else if (rama100sm.getfreePlaces() == 1) 
		    {
				// With exactly one place left the basket is not added, the not-enough-room message
				// is shown and showOk is armed. At zero neither branch runs, and the message set
				// by hasFreePlaceIn100cm stays.
				outputMessage();
				showOk = true;
			}
		}
	 	else 
	 	{
 			hasFreePlaceIn70cm();
		    // Example: on a 70 cm frame reporting 4 free places, DispetcherBigBasketType1 gets 4
		    // and starts basket 1; a later press at 2 starts basket 3, since that dispatcher maps
		    // 4, 3 and 2 to baskets 1, 2 and 3.
		    if (rama70sm.getfreePlaces() >= 2) 
		    {
 			   DispetcherBigBasketType1.animationController(rama70sm.getfreePlaces());
 			   rama70sm.minusTwoFreePlaces();
 			   rama70sm.setCountBigBasketType1();
  		    } 
		    else if (rama70sm.getfreePlaces() == 1) 
		    {
				outputMessage();
				showOk = true;
			}
		}
    } 
	
	public void buttonSetchataya14cm () 
 	{
	 	if (is100sm) 
	 	{
 			// Small baskets have no count check: the dispatcher and minusOneFreePlaces are called
 			// whatever the count, and hasFreePlaceIn100cm only changes the message.
 			hasFreePlaceIn100cm();
 			BAlgDispetcherSmallBasketType1.animationController(rama100sm.getfreePlaces());
 			rama100sm.minusOneFreePlaces();
 			rama100sm.setCountSmallBasketType1();
		}
	 	else 
	 	{
 			hasFreePlaceIn70cm();
 			DispetcherSmallBasketType1.animationController(rama70sm.getfreePlaces());
 			rama70sm.minusOneFreePlaces();
 			rama70sm.setCountSmallBasketType1();
		}

		// Checked after the basket is placed, so the praise replaces the not-enough-room text left
		// by a refused big basket.
		if ( showOk ) {
			outputMessage ("То что нужно!");
			showOk = false;
		}

	} 
	public void buttonProvolochnaya29cm () 
 		{
	 	if (is100sm) 
	 	{
 			hasFreePlaceIn100cm();
		    if (rama100sm.getfreePlaces() >= 2) 
		    {
 			   BAlgDispetcherBigBasketType2.animationController(rama100sm.getfreePlaces());
 			   rama100sm.minusTwoFreePlaces();
 			   rama100sm.setCountBigBasketType2();
  		    }
		    else if (rama100sm.getfreePlaces() == 1)
		    {
				outputMessage();
				showOk = true;
			}
		}
	 	else 
	 	{
 			hasFreePlaceIn70cm();
		    if (rama70sm.getfreePlaces() >= 2) 
		    {
 			   DispetcherBigBasketType2.animationController(rama70sm.getfreePlaces());
 			   rama70sm.minusTwoFreePlaces();
 			   rama70sm.setCountBigBasketType2();
  		    } 
		    else if (rama70sm.getfreePlaces() == 1) 
		    {
				outputMessage();
				showOk = true;
			}
		}
    	} 
	public void buttonProvolochnaya14cm () 
 		{
	 	// Same unguarded flow as buttonSetchataya14cm, with the Type2 dispatchers and a different
	 	// praise text.
	 	if (is100sm) 
	 	{
 			hasFreePlaceIn100cm();
 			BAlgDispetcherSmallBasketType2.animationController(rama100sm.getfreePlaces());	
 			rama100sm.minusOneFreePlaces();
 			rama100sm.setCountSmallBasketType2();
		}
	 	else 
	 	{
 			hasFreePlaceIn70cm();
 			DispetcherSmallBasketType2.animationController(rama70sm.getfreePlaces());
 			rama70sm.minusOneFreePlaces();
 			rama70sm.setCountSmallBasketType2();
		}
		if ( showOk ) {
			outputMessage("Отличный выбор!");
			showOk = false;
		}
	}  

	/// <summary>
	/// Both overloads write to the static textPoCentru, which stays null until Start has assigned
	/// it.
	/// </summary>
	public static void outputMessage(string msg) {
		textPoCentru.text = msg;
	}

	public static void outputMessage() {
		textPoCentru.text = "Не хватает места :( Выберите корзину поменьше";
	}

	
	/// <summary>
	/// Only sets the no-places message when the count is zero or below; the caller carries on
	/// either way.
	/// </summary>
	public static void hasFreePlaceIn100cm () 
	{
		if ( rama100sm.getfreePlaces() <= 0 ) {
			outputMessage("Мест больше нет, \n Для выбора новой комбинации нажмите Начать заново");
		}
  	}
	
	public static void hasFreePlaceIn70cm () 
	{
		if ( rama70sm.getfreePlaces() <= 0 ) {
			outputMessage("Мест больше нет, \n Для выбора новой комбинации нажмите Начать заново");
		}  
  	}



	// просто сброс позиций объектов
	// на начальную позицию
	public void buttonReset () 
	{
		// Moves every basket back out of its frame and resets both frames; the dispatchers' start
		// flags are left unchanged.
		DispetcherSmallBasketType1.reset();
		DispetcherSmallBasketType2.reset();
		DispetcherBigBasketType1.reset();
		DispetcherBigBasketType2.reset();
		BAlgDispetcherSmallBasketType1.reset();
		BAlgDispetcherSmallBasketType2.reset();
		BAlgDispetcherBigBasketType1.reset();
		BAlgDispetcherBigBasketType2.reset();
		DispetcherPolka70sm.reset();
		DispetcherPolka100sm.reset();
		rama70sm.reset();
		rama100sm.reset();

		textButtonPolka.text = "Полка верхняя";
		textPoCentru.text = "Конструктор Альгот";

		polkaOff = true;

		showOk = false;

		// log writes a static field, so this clears the text that any ConsoleLog component draws.
		console.log ( "");
	}

	// Отображение объекта Полка
	public void buttonPolka () 
	{
		if (polkaOff)
		{
			if (is100sm)
			{
				DispetcherPolka100sm.visible = true;
				rama100sm.countPolka = 1;
			}
			else 
			{
				DispetcherPolka70sm.visible = true;
				rama70sm.countPolka = 1;
			}

			textButtonPolka.text = "Убрать полку";
		}
		else 
		{
			if (is100sm) 
			{
				DispetcherPolka100sm.visible = false;
				rama100sm.countPolka = 0;
			}
			else 
			{
				DispetcherPolka70sm.visible = false;
				rama70sm.countPolka = 0;
			}
			
			textButtonPolka.text = "Полка верхняя";
		}
 		polkaOff = !polkaOff;
	}

	public void buttonAlgot100cm () 
	{
 		cameraMain.transform.position = cameraOn100sm;
 		textPoCentru.text = "Конструктор Альгот";
		is100sm = true;

		// Restores the shelf label and polkaOff from this frame's countPolka, so the toggle
		// matches the frame now shown.
		if (rama100sm.countPolka == 1) 
		{
			textButtonPolka.text = "Убрать полку";
			polkaOff = false;
		} else 
		{
			textButtonPolka.text = "Полка верхняя";
			polkaOff = true;
		}

	}

	public void buttonAlgot70cm () 
	{
 		cameraMain.transform.position = cameraOn70sm;
		is100sm = false;
		textPoCentru.text = "Конструктор Альгот";

		if (rama70sm.countPolka == 1) 
		{
			textButtonPolka.text = "Убрать полку";
			polkaOff = false;
		} else 
		{
			textButtonPolka.text = "Полка верхняя";
			polkaOff = true;
		}

	}

	// изменение бэкграунда сцены
	public void buttonChangeBackground () 
 	{
	 	if (isColor) 
	 	{
		    cameraMain.backgroundColor = Color.blue;
            isColor = !isColor;
		}
		else 
		{
		    cameraMain.backgroundColor = prettyColor;
            isColor = !isColor;
		}
	} 


	void OnGUI () 
	{
		// render is set by ShowWindow and cleared by HideWindow, which both dialog buttons call;
		// window id 1 is this dialog.
		if (render)
			wibdowBuy = GUI.Window(1, wibdowBuy, SpecificWindow, "", textWindowBuy);
	} 


	// Use this for initialization
	void Start () 
	 {
	   cameraMain.transform.position = cameraOn100sm;
	   // Forces the 70 cm camera x to this value even if the Inspector set another; y and z keep
	   // their serialized values.
	   cameraOn70sm.x = 4.099998f;

	   textPoCentru = GameObject.Find("TextPoCentru").GetComponent<Text>();
	   textButtonPolka = GameObject.Find("textButtonPolka").GetComponent<Text>();
	   buttonAlgot100cm2 = GameObject.Find("ButtonPolka").GetComponent<Button>();

	   textPoCentru.text = "Конструктор Альгот";
	       
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void LateUpdate () 
	{
	}

}
