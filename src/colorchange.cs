using UnityEngine;

public class colorchange : MonoBehaviour {
	public Color colorStart = Color.red;
	public Color colorEnd = Color.green;
	public float duration = 1.0f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// PingPong bounces between 0 and duration, so t goes 0→1→0. With duration 1, t is 0.5 at
		// 0.5 s and again at 1.5 s. Duration must be above zero.
		float t = Mathf.PingPong (Time.time, duration) / duration;
		renderer.material.color = Color.Lerp (colorStart, colorEnd, t);
		
	}
}
