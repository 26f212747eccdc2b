/*
 * Plays the hit clip through the camera's AudioSource on the first collision with a bowling-tagged
 * object.
 */
using UnityEngine;

public class bowling_sound : MonoBehaviour {
	public GameObject maincamera;
	public AudioClip hitsound;  //bowlingball 
	public static bool sound;
	// Use this for initialization
	void Start () {
	sound=true;
	}
	void OnCollisionEnter(Collision col){
	if(col.gameObject.tag=="bowling" && sound == true)
	{
		maincamera.GetComponent<AudioSource>().audio.clip = hitsound;
		maincamera.GetComponent<AudioSource>().audio.Play();
		// Static, so it mutes every instance until a Start resets it.
		sound = false;
	}
}
}
