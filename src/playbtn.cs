/*
 * GamePlay switches to the glow sprite and loads the striker scene, the same steps as
 * done_script.Done.
 */
using UnityEngine;

public class playbtn : MonoBehaviour {
	public Camera cam;
	public GameObject maincamera;
	public void GamePlay(){
		GetComponent<UISprite> ().spriteName = "play_btn_glow";
		Application.LoadLevel( "striker" );
	}
}
