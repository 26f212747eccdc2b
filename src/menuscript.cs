/*
 * Both handlers swap the button sprite; Release also loads the main page scene and restores the
 * global timeScale that a pause set to 0.
 */
using UnityEngine;

public class menuscript : MonoBehaviour {
	public GameObject maincamera;
	public Camera cam;
	public void MainMenu(){
		GetComponent<UISprite> ().spriteName = "menu btn";
	}
	public void Release(){
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
		Application.LoadLevel("main page");
		Time.timeScale=1;
	}
}
