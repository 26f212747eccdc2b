/*
 * Hides the resume page at start; Pause_Game shows it and sets timeScale to 0, which stops physics
 * and scaled time.
 */
using UnityEngine;

public class pause_btn1 : MonoBehaviour {
	public Camera cam;
	public GameObject main_camera;
	public GameObject resumepage;
	void Start(){
		resumepage.SetActive(false);
	}
	public void Pause_Game()
	{
		GetComponent<UISprite>().spriteName = "stop_btn";
		resumepage.SetActive(true);
		Time.timeScale=0;
	}
}
