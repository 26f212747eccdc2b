using UnityEngine;

public class score_count : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	/// <summary>
	/// Collisions are received here but nothing is counted.
	/// </summary>
	void OnCollisionEnter(Collision col){
	}
}
