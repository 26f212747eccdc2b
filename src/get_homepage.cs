using UnityEngine;

public class get_homepage : MonoBehaviour {
	public GameObject quitPage;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// This only shows the page, and a held escape key turns it back on every frame.
		if(Input.GetKey("escape")) {
			quitPage.SetActive (true);	
		}
	}
}
