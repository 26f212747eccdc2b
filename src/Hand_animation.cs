/*
 * Half a second after start, shows this sprite and starts its position tween.
 */
using UnityEngine;

public class Hand_animation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		Invoke("Call", 0.5f);

	}
	
	public void Call(){

		GetComponent<UISprite> ().enabled = true;
		GetComponent<TweenPosition>().enabled = true;

	}

}
