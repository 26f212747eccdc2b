/*
 * While the mouse button is held, casts a ray from the main camera and moves this rigidbody
 * halfway toward the hit point's x, keeping its own y and z. A touch that moves up by at least one
 * pixel from where it began sets aimLocked, which stops this aiming.
 */
using UnityEngine;

public class MoveHorizontal : MonoBehaviour
{

    Vector3 startPos;
    Vector3 endPos;
    Vector3 direction;
    Vector3 position;
    bool aimLocked;

    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButton(0) || Input.GetMouseButtonDown(0))
        {
            Ray cameraRay = Camera.main.ScreenPointToRay(Input.mousePosition);


            RaycastHit hit;
            if (Physics.Raycast(cameraRay, out hit))
            {
                Vector3 pos = new Vector3(hit.point.x, transform.position.y, transform.position.z);
                // Halving the gap smooths the motion: at x 0 with a hit at 0.8, the body moves to
                // 0.4.
                pos = Vector3.Lerp(transform.position, pos, 0.5f);


                // Positions outside -0.9 to 1.0 are skipped, not clamped. Once aimLocked is set,
                // aiming stops for good, since nothing here sets it back to false.
                if (pos.x >= -0.9f && pos.x <= 1.0f && aimLocked ==false)
                {
                    rigidbody.MovePosition(pos);
                }
            }

        }

        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);
            switch (touch.phase)
            {
                case TouchPhase.Began:
                    startPos = touch.position;
                    break;
                case TouchPhase.Moved:
                    endPos = touch.position;

                    // The Moved position is measured against the position where the touch began,
                    // so the test checks the upward travel in total, not the travel of a single
                    // step.
                    direction = endPos - startPos;

                    if(direction.y >= 1f)
                    {
                        aimLocked = true;
                    }
                   
                    break;
                case TouchPhase.Ended:

                    break;
            }

        }

    }

}
