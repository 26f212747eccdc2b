/*
 * Button handlers for the quit page. press shows the glow sprite. Release restores the normal
 * sprite and hides the quit page, and the application keeps running.
 */
using UnityEngine;

public class no_script : MonoBehaviour {
	public GameObject quit_page;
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
		quit_page.SetActive (false);
	}
	
}
