/*
 * Quit shows the glow sprite; Release restores the normal sprite and shows the quit page, leaving
 * the time scale unchanged.
 */
using UnityEngine;

public class quit_level : MonoBehaviour {
	public Camera cam;
	public GameObject main_camera;
	public GameObject quitPage;
	// Use this for initialization
	void Start () {
	
	}
	public void Quit(){
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
	}
	public void Release(){
		GetComponent<UISprite> ().spriteName = "menu btn";
		quitPage.SetActive (true);
	}

}
