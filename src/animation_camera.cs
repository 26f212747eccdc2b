/*
 * Hides the pause button, menu button and score display at start. Later, darshan plays ball_ani on
 * all six balls and shows those three objects again. The field maincamera is not used by either
 * method.
 */
using UnityEngine;

public class animation_camera : MonoBehaviour {
	public GameObject maincamera;
	public GameObject ball1;
	public GameObject ball2;
	public GameObject ball3;
	public GameObject ball4;
	public GameObject ball5;
	public GameObject ball6;
	public GameObject pausebtn;
	public GameObject menubtn;
	public GameObject score_count;
	// Use this for initialization
	void Start () {
		pausebtn.SetActive (false);
		menubtn.SetActive (false);
		score_count.SetActive (false);
	}
	
	/// <summary>
	/// darshan is private and nothing in this class calls it. Unity can still invoke it by name,
	/// for example through SendMessage or an animation event.
	/// </summary>
	void darshan(){
		ball1.animation.Play("ball_ani");
		ball2.animation.Play ("ball_ani");
		ball3.animation.Play ("ball_ani");
		ball4.animation.Play ("ball_ani");
		ball5.animation.Play("ball_ani");
		ball6.animation.Play ("ball_ani");
		pausebtn.SetActive (true);
		menubtn.SetActive (true);
		score_count.SetActive (true);
	}
	
}
