/*
 * A 3D button driven by mouse raycasts from cam. Pressing plays a click through the camera's
 * AudioSource, and releasing swaps to image2 and loads the scene numbered count.
 */
using UnityEngine;

public class setting_btn : MonoBehaviour {
	private Ray ray;
	private Ray ray1;
	public int count;
	public Texture image1;
	public Texture image2;
	public Camera cam;
	public GameObject maincamera;
	public GameObject playsound;
	public AudioClip button_click_1;
	// Use this for initialization
	void Start () {
       gameObject.renderer.material.mainTexture = image1;
	}
	void MouseDown(){
		maincamera.GetComponent<AudioSource>().audio.clip = button_click_1;
		maincamera.GetComponent<AudioSource>().audio.Play();
		// image1 is also the resting texture set in Start; image2 shows only on release, just
		// before the scene load.
		gameObject.renderer.material.mainTexture = image1;
	}
	void MouseUp(){

		gameObject.renderer.material.mainTexture = image2;
		// count is a build index, so it must match a scene in the build settings.
		Application.LoadLevel(count);
	}
	void Update () {
		
		// A press sends MouseDown and its release sends MouseUp to whatever the ray hits within
		// 1000 units.
		if(Input.GetMouseButtonDown(0))
		{
			ray = cam.camera.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000f))
				hit.collider.SendMessage("MouseDown",SendMessageOptions.DontRequireReceiver);
		}
		if(Input.GetMouseButtonUp(0))
		{
			ray1 = cam.camera.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			if(Physics.Raycast(ray1,out hit,1000f))
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
		}
	}
}
