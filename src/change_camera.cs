/*
 * Any trigger entry switches view: it activates the other camera object, hides the gameplay UI and
 * disables the local camera.
 */
using UnityEngine;

public class change_camera : MonoBehaviour {
	public GameObject change_Camera;
	public GameObject GamePlay_UI;
	public GameObject local_Camera;
	void OnTriggerEnter(Collider collider)
	{
		change_Camera.SetActive(true);
		GamePlay_UI.SetActive(false);
		local_Camera.camera.enabled=false;
	}
}
