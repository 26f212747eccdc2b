/*
 * Done switches to the glow sprite, then loads the scene named striker.
 */
using UnityEngine;

public class done_script : MonoBehaviour {
	public Camera cam;
	public GameObject maincamera;
	public void Done(){
		GetComponent<UISprite> ().spriteName = "menu btn_glow";
		Application.LoadLevel("striker");
	}
}
