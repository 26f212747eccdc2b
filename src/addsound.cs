/*
 * At start, plays the assigned background clip on this object's AudioSource and copies the clip
 * into a static field.
 */
using UnityEngine;

public class addsound : MonoBehaviour {
	public AudioClip Bgsound;
	public static GameObject maincamera;
	public static AudioClip Bgsound1;
	
	// Use this for initialization
	void Start () {
		gameObject.GetComponent<AudioSource>().audio.clip = Bgsound;
		gameObject.GetComponent<AudioSource> ().audio.Play ();
		// Because the field is static, the clip is readable as addsound.Bgsound1 without a
		// reference to this instance. If several instances start, the last one wins.
		Bgsound1 = Bgsound;
	}
}
