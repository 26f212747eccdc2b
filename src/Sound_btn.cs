/*
 * Toggles a shared mute flag on click. Update raycasts from the main camera on each left-button
 * release and sends MouseUp to whatever collider is hit; MouseUp flips
 * Audio_Control.audio_control_btn, swaps the texture and sets Audio_Control.volume. Start matches
 * the texture to the flag, where true means muted.
 */
using UnityEngine;

public class Sound_btn : MonoBehaviour
    {
        Ray ray;
        public Texture soundOn;
        public Texture soundOff;
        /// <summary>
        /// Set opposite to the mute flag on each toggle: true means sound on.
        /// </summary>
        public static bool aud_stat = true;

        void Start()
        {
            if (Audio_Control.audio_control_btn == true)
            {
                gameObject.renderer.material.mainTexture = soundOff;
            }
            else
                gameObject.renderer.material.mainTexture = soundOn;

        }
        void MouseUp()
        {
            Audio_Control.audio_control_btn = !Audio_Control.audio_control_btn;
            if (Audio_Control.audio_control_btn == true)
            {
                aud_stat = false;
                gameObject.renderer.material.mainTexture = soundOff;
                Audio_Control.volume = 0;
            }
            else if (Audio_Control.audio_control_btn == false)
            {
                aud_stat = true;
                gameObject.renderer.material.mainTexture = soundOn;
                Audio_Control.volume =1;
            }
        }
        void Update()
        {
            if (Input.GetMouseButtonUp(0))
            {
                ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(ray, out hit, 1000))
                {
                    // Any object hit that has a MouseUp method receives it; objects without one
                    // ignore it.
                    hit.collider.SendMessage("MouseUp", SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }
