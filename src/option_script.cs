/*
 * Loads the option page scene, shows the glow sprite and restores normal time speed.
 */
using UnityEngine;

public class option_script : MonoBehaviour {
	public Camera cam;
	public GameObject maincamera;
	public void option_Page()
	{
		Application.LoadLevel("option page");
		GetComponent<UISprite>().spriteName = "play_btn_glow";
		Time.timeScale = 1;
	}
}
