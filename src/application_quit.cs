using UnityEngine;

public class application_quit : MonoBehaviour {
	public GameObject quitPage;
	public GameObject ballCamera;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey stays true on every frame the key is held, and the Android back key maps to
		// escape.
		if(Input.GetKey("escape")) {
			quitPage.SetActive (true);
			ballCamera.SetActive (false);
		}
	}
}
