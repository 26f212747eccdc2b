/*
 * Release undoes pause_btn1.Pause_Game: it resets both button sprites, hides the resume page and
 * sets timeScale back to 1. Resume only changes this button's sprite.
 */
using UnityEngine;

public class resume_page1 : MonoBehaviour {
	public Camera cam;
	public GameObject main_camera;
	public GameObject resumepage;
	public GameObject pause_btn;
	// Use this for initialization
	void Start () {
	
	}
	
	public void Resume(){
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
	}
	public void Release(){
		GetComponent<UISprite> ().spriteName = "menu btn";
		pause_btn.GetComponent<UISprite>().spriteName = "pause_btn";
		resumepage.SetActive (false);
		Time.timeScale=1;
	}

}
