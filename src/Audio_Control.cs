/*
 * Keeps the screen awake and copies the shared static volume to the global audio listener every
 * frame.
 */
using UnityEngine;

public class Audio_Control : MonoBehaviour{

	public static bool audio_control_btn;
    public static float volume = 1f;

    void Start(){

    	Screen.sleepTimeout = SleepTimeout.NeverSleep;

    }

    void Update(){

    	AudioListener.volume = volume;

    }

 }
