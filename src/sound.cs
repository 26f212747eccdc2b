/*
 * Mute toggle: soundControl flips Audio_Control.audio_control_btn and sets Audio_Control.volume to
 * 0 when it becomes true or 1 when it becomes false. The static aud_stat mirrors this state.
 */
using UnityEngine;

public class sound : MonoBehaviour {
	public static bool sound_controll;
	public static bool aud_stat=true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame the sprite is redrawn from aud_stat, so the icon follows the shared state set
		// by any instance.
		if (!aud_stat) {
			GetComponent<UISprite>().spriteName = "sound_btn1_glow";
		}
		if (aud_stat) {
			GetComponent<UISprite>().spriteName = "sound_btn1";
		}
	}
	public void soundControl(){
		Audio_Control.audio_control_btn = !Audio_Control.audio_control_btn;
		if (Audio_Control.audio_control_btn)
        {
			GetComponent<UISprite>().spriteName = "sound_btn1_glow";
			aud_stat = false;
			Audio_Control.volume = 0;
		}
		else if (!Audio_Control.audio_control_btn)
        {
			GetComponent<UISprite>().spriteName = "sound_btn1";
			aud_stat = true;
			Audio_Control.volume = 1;
		}
	}
}
