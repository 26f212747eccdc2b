using UnityEngine;

public class get_key : MonoBehaviour {
	public GameObject resumePage;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// A held escape key turns the resume page back on every frame, so closing it while the key
		// is down has no effect.
		if(Input.GetKey("escape")) {
			resumePage.SetActive (true);	
		}
	}
}
