/*
 * Help_image switches to the glow sprite, then loads the scene named help_sceane.
 */
using UnityEngine;

public class help_scripts : MonoBehaviour {
	public Camera cam;
	public GameObject maincamera;
	public void Help_image(){
		GetComponent<UISprite> ().spriteName = "play_btn_glow";
		Application.LoadLevel("help_sceane");
	}
}
