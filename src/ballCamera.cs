/*
 * Button handlers. press switches to the glow sprite. Release hides the quit page, reactivates the
 * ball camera and restores the normal sprite.
 */
using UnityEngine;

public class ballCamera : MonoBehaviour {
	public GameObject maincamera;
	public GameObject quitPage;
	public GameObject ball_camera;
	public Camera camera;
	// Use this for initialization
	void Start () {
	}
	public void press () {
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
	}
	public void Release() {
		quitPage.SetActive (false);
		ball_camera.SetActive (true);
		GetComponent<UISprite> ().spriteName = "menu btn";
	}
	
}
