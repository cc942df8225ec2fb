/*
 * Start finds the TextPoCentru Text into a shared static field; outputMessage writes this
 * component's message there.
 */
using UnityEngine;
using UnityEngine.UI;
public class UserMessage : MonoBehaviour {

    public static Text textPoCentru;
	public string message = " ";

    void Update () {
       
    }

    public void outputMessage(){
        textPoCentru.text = message;
    }

    private void Start(){
        textPoCentru = GameObject.Find ("TextPoCentru").GetComponent<Text> ();

    }
}
