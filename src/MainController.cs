/*
 * Shows and hides the CoastsWindow object by moving it between two local positions, and quits the
 * application from a third button. Start looks up all four objects by name and attaches the
 * listeners, so the buttons do nothing until Start has run.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainController : MonoBehaviour 
{
	private GameObject coastsWindow;
	private Button btnShowCoastsWindow;
   	private Button btnHideCoastsWindow;
   	private Button btnExit;

   	private Vector3 initPosition = new Vector3 (-455f, -340f, 0f);
	/// <summary>
	/// Hiding moves the window far off to the left instead of deactivating it, so the object stays
	/// active and keeps its state.
	/// </summary>
	private Vector3 hidePosition = new Vector3 (-2400f, -350f, 0f);

	// Use this for initialization
	void Start () 
	{ 
      coastsWindow 			= GameObject.Find("CoastsWindow");
      btnShowCoastsWindow 	= GameObject.Find("btnShowCoastsWindow").GetComponent<Button>();
      btnHideCoastsWindow 	= GameObject.Find("btnHideCoastsWindow").GetComponent<Button>();
      btnExit 				= GameObject.Find("btnExit").GetComponent<Button>();
	  
	  btnShowCoastsWindow.onClick.AddListener(() => { listennerBtnShowCoasts(); });
	  btnHideCoastsWindow.onClick.AddListener(() => { listennerBtnHideCoasts(); });
	  btnExit.onClick.AddListener(() => { listennerBtnExit(); });

	}

	void listennerBtnShowCoasts() {
		coastsWindow.transform.localPosition = initPosition;
	}

	void listennerBtnHideCoasts() {
		coastsWindow.transform.localPosition = hidePosition;
	}

	public void listennerBtnExit() {
		Application.Quit();
	}

}
