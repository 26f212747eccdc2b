/*
 * Reloads the current scene by its index; Start sets timeScale to 1 whenever this object loads.
 */
using UnityEngine;

public class retry_game_play : MonoBehaviour {
	public Camera cam;
	public GameObject maincamera;
	// Use this for initialization
	void Start () {
		Time.timeScale=1;
	}
	public void retry_game_Play(){
		Application.LoadLevel(Application.loadedLevel);
	}
}
