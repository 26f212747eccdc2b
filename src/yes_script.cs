/*
 * press switches to the glow sprite. Release restores the normal sprite and calls
 * Application.Quit, which the editor ignores.
 */
using UnityEngine;

public class yes_script : MonoBehaviour {
	public GameObject maincamera;
	public Camera camera;
	// Use this for initialization
	void Start () {
	}
	public void press () {
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
	}
	public void Release() {
		GetComponent<UISprite> ().spriteName = "menu btn";
		Application.Quit();
	}
	
}
