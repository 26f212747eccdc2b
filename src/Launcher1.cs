/*
 * Throws the ball from a mouse drag in the Windows editor, or from a touch swipe on Android and
 * iPhone, and resets the lane when another component sets roundFinished. Update records where a
 * drag starts and ends and how fast it is. FixedUpdate turns these into a flat direction and picks
 * a velocity from speed bands. AddCountScript on each bottle fills bottleHitIndex, and
 * StrikerPosition reads and clears it. StrikerPosition then either removes the knocked bottles or
 * racks all of them again, depending on the score's turn count. ballTouched shuts off input from
 * the throw until BallPosition runs.
 */
using UnityEngine;
using System.Collections;

public class Launcher1 : MonoBehaviour
{
    private Vector3 startPos;
    private Vector3 direction;
    private Vector3 direction3D;
    private Vector3 endPos;
    private bool directionChosen;
    public  float ballSpeed;
    private float touchSpeed;
    public Vector3 startBallPosition;
    private Quaternion startBallRotation;
    public bool roundFinished;
    /// <summary>
    /// The reset loops run to strikerPosition.Length and index strikerRotation, allStriker and
    /// bottleHitIndex with it, so each of those needs at least that many entries.
    /// </summary>
    public Vector3[] strikerPosition;
    public Quaternion[] strikerRotation;
    public Transform[] allStriker;
    public bool[] bottleHitIndex;
    public ScoreCalculationScript score;
    public GameObject GamePlay_UI, mainCamera, change_Camera;
    public bool ballTouched;
    bool allStrikerTouched;

    void Start()
    {	
        ballTouched = true;
        // Any inspector value is replaced by ten false entries, one for each of bottle1 to
        // bottle10.
        bottleHitIndex = new bool[10];
        startBallPosition = transform.localPosition;
        startBallRotation = transform.localRotation;
        // These saved poses are where each full rack puts the bottles back.
        for (int i = 0; i < strikerPosition.Length; i++)
        {
            strikerPosition[i] = allStriker[i].localPosition;
            strikerRotation[i] = allStriker[i].localRotation;
        }
    }

    /// <summary>
    /// After two seconds, puts the ball back at its saved pose with physics live and zero velocity,
    /// turns input back on, shows the gameplay UI and the main camera, and hides the other camera.
    /// </summary>
    IEnumerator BallPosition()

    {
        yield return new WaitForSeconds(2f);
        transform.localPosition = startBallPosition;
        transform.localRotation = startBallRotation;
        rigidbody.useGravity = true;
        rigidbody.isKinematic = false;
        rigidbody.velocity = Vector3.zero;
        gameObject.SetActive(true);
        ballTouched = true;
        GamePlay_UI.SetActive (true);
        mainCamera.camera.enabled = true;
        change_Camera.SetActive (false);
        bowling_sound.sound = true;
    }

    /// <summary>
    /// Waits two seconds before reading the score, so any hits that register during that time are
    /// included.
    /// </summary>
    IEnumerator StrikerPosition()
    {
        yield return new WaitForSeconds(2f);
        Debug.Log(score.turnCount + "      " + score.bottleHitNumber);
       


        // For turn counts 19, 20 and 21, the lane is racked again only when all ten bottles were
        // hit or singleShotText[19] shows "/". Otherwise only the knocked bottles are removed.
        if (score.turnCount == 19 || score.turnCount == 20 || score.turnCount == 21)
        {

            if (score.bottleHitNumber == 10 || score.singleShotText[19].text == "/")
            {

                for (int i = 0; i < strikerPosition.Length; i++)
                {
                    if (bottleHitIndex[i])
                    {
                        bottleHitIndex[i] = false;
                    }
                   
                    // Gravity is kept off while velocities and pose are reset and is turned back
                    // on last. Setting flag to true lets the bottle count a hit again.
                    allStriker[i].rigidbody.useGravity = false;
                    allStriker[i].rigidbody.isKinematic = false;
                    allStriker[i].rigidbody.velocity = Vector3.zero;
                    allStriker[i].rigidbody.angularVelocity = Vector3.zero;
                    allStriker[i].gameObject.SetActive(true);
                    allStriker[i].GetChild(0).GetComponent<AddCountScript>().flag = true;
                    allStriker[i].localRotation = strikerRotation[i];
                    allStriker[i].localPosition = strikerPosition[i];
                    allStriker[i].rigidbody.useGravity = true;
                }
            }
            else
            {
                for (int i = 0; i < strikerPosition.Length; i++)
                {

                    // A knocked bottle is hidden and made kinematic so it stays out of play. A
                    // standing bottle has its flag set to true so it can still count on the next
                    // throw.
                    if (bottleHitIndex[i])
                    {
                        allStriker[i].gameObject.SetActive(false);
                        allStriker[i].rigidbody.useGravity = false;
                        allStriker[i].rigidbody.velocity = Vector3.zero;
                        allStriker[i].rigidbody.isKinematic = true;
                        bottleHitIndex[i] = false;
                    }
                    else
                    {
                        allStriker[i].GetChild(0).GetComponent<AddCountScript>().flag = true;
                    }
                }
            }
        }
        else if (score.turnCount % 2 != 0)

        {

            for (int i = 0; i < strikerPosition.Length; i++)
            {
                
                if (bottleHitIndex[i])
                {
                    allStriker[i].gameObject.SetActive(false);
                    allStriker[i].rigidbody.useGravity = false;
                    allStriker[i].rigidbody.velocity = Vector3.zero;
                    allStriker[i].rigidbody.isKinematic = true;
                    bottleHitIndex[i] = false;
                }
                else
                {
                    allStriker[i].GetChild(0).GetComponent<AddCountScript>().flag = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < strikerPosition.Length; i++)
            {
                if (bottleHitIndex[i])
                {
                    bottleHitIndex[i] = false;
                }
                allStriker[i].rigidbody.useGravity = false;
                allStriker[i].rigidbody.isKinematic = false;
                allStriker[i].rigidbody.velocity = Vector3.zero;
                allStriker[i].rigidbody.angularVelocity = Vector3.zero;
                allStriker[i].gameObject.SetActive(true);
                allStriker[i].GetChild(0).GetComponent<AddCountScript>().flag = true;
                allStriker[i].localRotation = strikerRotation[i];
                allStriker[i].localPosition = strikerPosition[i];
                allStriker[i].rigidbody.useGravity = true;

            }
        }
        // Zeroed after the reset so that the next throw counts from nothing.
        score.bottleHitNumber = 0;

    }

    void Update()
    {
        // In the editor, touchSpeed goes up by one for each frame the button is held, so a
        // 45-frame drag lands in the 40 band.
        if(Application.platform == RuntimePlatform.WindowsEditor && ballTouched)
        {
            if (Input.GetMouseButtonDown(0))
            {
                startPos = Input.mousePosition;
                directionChosen = false;
            }
            else if (Input.GetMouseButton(0))
            {
                endPos = Input.mousePosition;
                touchSpeed++;
            }
            else if (Input.GetMouseButtonUp(0))
            {
                directionChosen = true;
            }
        }
        else if (Application.platform == RuntimePlatform.Android || (Application.platform == RuntimePlatform.IPhonePlayer && ballTouched))
        {
            if (Input.touchCount > 0 && ballTouched)
            {
                Touch touch = Input.GetTouch(0);
                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        startPos = touch.position;
                        directionChosen = false;
                        break;
                    case TouchPhase.Moved:
                        endPos = touch.position;
                        // Speed is pixels per second scaled by 0.01: 20 pixels in 0.02 seconds
                        // gives 1000, which becomes 10. The last Moved event wins.
                        touchSpeed = (touch.deltaPosition.magnitude / touch.deltaTime) * 0.01f;
                        break;
                    case TouchPhase.Ended:
                        directionChosen = true;
                        break;
                }
            }
        }
        // Clearing the flag makes both coroutines start only once for each finished round.
        if (roundFinished)
        {
            StartCoroutine(BallPosition());
            StartCoroutine(StrikerPosition());
            roundFinished = false;
        }
    }

    void FixedUpdate()
    {
        if (directionChosen)
        {
            // Screen x and y of the drag become world x and z, so an upward swipe throws forward
            // and the height is dropped.
            direction3D = endPos - startPos;
            direction3D = new Vector3(direction3D.x, 0, direction3D.y);
            direction3D = Vector3.Normalize(direction3D);

            // A z of zero or more lets sideways or upward swipes through.
            if (direction3D.z >= 0)
            {
                if (touchSpeed >= 60f)
                {
                    // Blocks touch and mouse input until BallPosition sets it back.
                    ballTouched = false;
                    // In FixedUpdate, Time.deltaTime is the fixed step, so with a step of 0.02, a
                    // ballSpeed of 10 and a factor of 90, the speed is 18.
                    rigidbody.velocity = direction3D * ballSpeed * 90 * Time.deltaTime;
                }
                else if (touchSpeed >= 50f)
                {
                    ballTouched = false;
                    rigidbody.velocity = direction3D * ballSpeed * 80 * Time.deltaTime;
                }
                else if (touchSpeed >= 40f)
                {
                    ballTouched = false;
                    rigidbody.velocity = direction3D * ballSpeed * 70 * Time.deltaTime;
                }
                else if (touchSpeed >= 30f)
                {
                    ballTouched = false;
                    rigidbody.velocity = direction3D * ballSpeed * 60 * Time.deltaTime;
                }
                else if (touchSpeed >= 5)
                {
                    ballTouched = false;
                    rigidbody.velocity = direction3D * ballSpeed * 50 * Time.deltaTime;
                }
				
            }
            // A backward swipe, or a forward one below 5, launches nothing but is still used up here.
            directionChosen = false;
            touchSpeed = 0;
        }
    }
}
