/*
 * Scores a ten-pin bowling game throw by throw when the ball leaves this trigger. Marks go into
 * per-throw labels at indices 0 to 20, and running totals go into per-frame labels at indices 0 to
 * 9. Frames one to nine own two throw slots each and the last frame owns three; a strike before
 * the last frame skips its frame's second slot. After each mark, totals are filled in for frames
 * whose bonus throws are now known, each by adding to the previous frame's label text, so the
 * labels double as the scoring state. The last frame's third throw settles frames nine and ten,
 * then GameOver stores the high score and pauses the game.
 */
using System;
using UnityEngine;
using System.Collections;

public class ScoreCalculationScript : MonoBehaviour {
    /// <summary>
    /// One label per throw slot, read back as state: "X" for a strike, "/" for a spare, otherwise
    /// the pin count, which the sums parse with Convert.ToInt32.
    /// </summary>
    public UILabel[] singleShotText;
    /// <summary>
    /// Each frame total parses the previous frame's text, so totals must be filled in frame order.
    /// </summary>
    public UILabel[] doubleShotText;
    public UILabel finalScoreText;
    /// <summary>
    /// Pins left after each slot, 10 minus the pins hit; only first-throw entries are read, to test
    /// for a spare.
    /// </summary>
    public int[] remainBottleNumber;
    [HideInInspector]
    public int bottleHitNumber;
    /// <summary>
    /// Number of throw slots used so far; the current slot's index is turnCount - 1.
    /// </summary>
    public int turnCount;
    Launcher1 ballScript;
    GameObject ball;
    public GameObject mainCamera;
    public GameObject strike;
    public GameObject spare;
    public AudioClip clapSound;
    public GameObject gameOver;
    public GameObject scoreTable;
    /// <summary>
    /// Best score from PlayerPrefs, 0 when no key is stored yet.
    /// </summary>
    int highScore;


    public IntrestialAdScript2 intr;



    // Use this for initialization
    void Start () {
        highScore=  PlayerPrefs.GetInt("HighScore");
        // Found by the same "hit" tag that OnTriggerExit tests.
        ball = GameObject.FindGameObjectWithTag("hit");
        ballScript = ball.GetComponent<Launcher1>();
    }

     void PlaySpare()
    {
        spare.GetComponent<TweenPosition>().PlayForward();
        spare.GetComponent<TweenRotation>().PlayForward();
        spare.GetComponent<TweenScale>().PlayForward();
    }
    void PlayStrike()
    {
        strike.GetComponent<TweenPosition>().PlayForward();
        strike.GetComponent<TweenRotation>().PlayForward();
        strike.GetComponent<TweenScale>().PlayForward();
    }
    /// <summary>
    /// Toggle reverses each tween's direction, so running this 1.5 s after PlayStrike animates the
    /// banner back.
    /// </summary>
    void StopStrike()
    {
        strike.GetComponent<TweenPosition>().Toggle();
        strike.GetComponent<TweenRotation>().Toggle();
        strike.GetComponent<TweenScale>().Toggle();
    }
    void StopSpare()
    {
        spare.GetComponent<TweenPosition>().Toggle();
        spare.GetComponent<TweenRotation>().Toggle();
        spare.GetComponent<TweenScale>().Toggle();
    }
    void OnTriggerExit(Collider collider)
    {
        // Every exit starts its own coroutine, and each coroutine scores one throw.
        if (collider.CompareTag("hit"))
        {
            StartCoroutine(startCalculation(collider));
        }
            
    }
    IEnumerator startCalculation(Collider col)
    {
        // bottleHitNumber is read only after 2.5 s, so hits counted during that time are included.
        yield return new WaitForSeconds(2.5f);

        // Kinematic with zero velocity and no gravity, the ball is no longer moved by physics.
        col.gameObject.rigidbody.useGravity = false;
        col.gameObject.rigidbody.velocity = Vector3.zero;
        col.gameObject.rigidbody.isKinematic = true;
        turnCount += 1;
        
        // Counts above 10 leave the slot's entry unset, so remaining pins never go negative.
        if (bottleHitNumber <= 10)
        {
            remainBottleNumber[turnCount-1] = 10-bottleHitNumber;
        }
        // In the last frame every strike fills its own slot and jumps past the regular marking, so
        // no slot is skipped. Ten pins on turn 20 after a non-strike on turn 19 are a spare.
        if (turnCount == 21 || turnCount == 20 || turnCount == 19)
        {
            if (bottleHitNumber == 10 && (turnCount != 20 || singleShotText[18].text == "X"))
            {
                singleShotText[turnCount - 1].text = "X";
                PlayStrike();
                Invoke("StopStrike", 1.5f);
                mainCamera.GetComponent<AudioSource>().audio.clip = clapSound;
                mainCamera.GetComponent<AudioSource>().audio.Play();
                Debug.Log(bottleHitNumber);
                goto END;
            }
        }
        if (turnCount == 20 && singleShotText[18].text != "X")
        {
            // In the last frame only turn 20 can be a spare, when turn 19 was not a strike.
            if (bottleHitNumber == remainBottleNumber[18])
            {
                singleShotText[turnCount - 1].text = "/";
                PlaySpare();
                Invoke("StopSpare", 1.5f);
                mainCamera.GetComponent<AudioSource>().audio.clip = clapSound;
                mainCamera.GetComponent<AudioSource>().audio.Play();

                Debug.Log(bottleHitNumber);
                goto END;
            }
        }
        // A full first throw in frames one to nine is a strike; the extra increment skips the
        // second slot and makes turnCount even, so totals run in this same call. Example: a strike
        // on turn 3 marks slot 2 and turnCount becomes 4.
        if (turnCount % 2 != 0 && bottleHitNumber == 10)
        {
            singleShotText[turnCount - 1].text = "X";
            turnCount += 1;
            PlayStrike();
            Invoke("StopStrike", 1.5f);
            mainCamera.GetComponent<AudioSource>().audio.clip = clapSound;
            mainCamera.GetComponent<AudioSource>().audio.Play();
        }
        else if (turnCount % 2 == 0)
        {
            // A spare is when this throw knocks down exactly what the first throw left, e.g. 7
            // then 3. After a strike on turn 19 nothing was left, so turn 20 is no spare.
            if (bottleHitNumber == remainBottleNumber[turnCount - 2] && singleShotText[turnCount - 2].text != "X")
            {
                singleShotText[turnCount - 1].text = "/";
                PlaySpare();
                Invoke("StopSpare", 1.5f);
                mainCamera.GetComponent<AudioSource>().audio.clip = clapSound;
                mainCamera.GetComponent<AudioSource>().audio.Play();
                Debug.Log(bottleHitNumber);
            }
            else
            {
                singleShotText[turnCount - 1].text = bottleHitNumber.ToString();
                Debug.Log(bottleHitNumber);
            }
        }
        else
        {
            // Odd turns that are not strikes, including turn 21 after the last-frame checks, show
            // the pin count.
            singleShotText[turnCount - 1].text = bottleHitNumber.ToString();
            Debug.Log(bottleHitNumber);
        }

        END: ;
        // SINGLE END HERE

        //Sum of double shot
        if (turnCount % 2 == 0)
        {
            // Totals run when a frame's slots are complete. For turnCount t the current frame uses
            // slots t-2 and t-1 and its total is doubleShotText[t/2-1]. Example: strikes in frames
            // one to three by turn 6 give frame one 30.
            if (turnCount == 6 && singleShotText[4].text == "X" && singleShotText[2].text == "X" && singleShotText[0].text == "X")
            {
                doubleShotText[0].text = "30";
                Debug.Log("turkey in first strike");
            }
            // Two opening strikes, then a count n, give frame one 20+n; the frame-two value set
            // here is rewritten by the single-strike block below, whose condition also holds.
            if (turnCount == 6 && singleShotText[0].text == "X" && singleShotText[2].text == "X" && singleShotText[4].text != "X")
            {
                doubleShotText[0].text = (Convert.ToInt32(singleShotText[4].text)+20).ToString();
                doubleShotText[1].text = (Convert.ToInt32(singleShotText[4].text) + 10+Convert.ToInt32(doubleShotText[0].text)).ToString();
                Debug.Log("double in first strike and normal");
            }
            // A frame-one strike gets 10 bonus for a frame-two spare, otherwise both frame-two
            // throws. Example: X, then 3 and 4, gives 17.
            if (turnCount == 4 && singleShotText[0].text == "X" && singleShotText[2].text != "X")
            {
                if (singleShotText[3].text == "/")
                {
                    doubleShotText[0].text = "20";
                    Debug.Log("single in first strike and then spare");
                }
                else
                { 
                    doubleShotText[0].text = (Convert.ToInt32(singleShotText[3].text) + Convert.ToInt32(singleShotText[2].text)+ 10).ToString();
                    Debug.Log("single in first strike and then normal");
                }

            }
            // Three strikes ending at the current first slot settle the frame that began at slot
            // t-6 with 30. Example: t=8 and strikes in slots 2, 4, 6 give frame two 30 plus frame
            // one's total.
            if (turnCount > 7 && singleShotText[turnCount - 2].text == "X" && singleShotText[turnCount - 4].text == "X" && singleShotText[turnCount - 6].text == "X")
            {
                doubleShotText[turnCount / 2 - 3].text = (30+Convert.ToInt32(doubleShotText[turnCount / 2 - 4].text)).ToString();
                Debug.Log("turkey");

            }

            // When slot t-2 is not a strike, the double block below also matches and rewrites this
            // same total, and its value is what stays.
            if (turnCount > 9 && turnCount != 20 && singleShotText[turnCount - 4].text == "X" && singleShotText[turnCount - 6].text == "X" && singleShotText[turnCount - 8].text == "X")
            {
                if (singleShotText[turnCount-1].text != "/" && singleShotText[turnCount-2].text != "X")
                {
                    doubleShotText[turnCount / 2 - 3].text = (Convert.ToInt32(singleShotText[turnCount - 1].text) +Convert.ToInt32(doubleShotText[turnCount/2-4].text) + 20).ToString();
                    Debug.Log("turkey and normal");
                }
                else 
                {
                    doubleShotText[turnCount / 2 - 3].text = (Convert.ToInt32(doubleShotText[turnCount/2-4].text)+30).ToString();
                    Debug.Log("turkey and spare");
                }
            }
            // With strikes in the two frames before this one, the older gets 20 plus the current
            // first throw. Whenever this runs, the single block below also matches and rewrites
            // doubleShotText[t/2-2] using both current throws.
            if (turnCount > 7 && singleShotText[turnCount-6].text == "X" && singleShotText[turnCount - 4].text == "X" && singleShotText[turnCount - 2].text != "X")
            {
                doubleShotText[turnCount / 2 - 3].text = (Convert.ToInt32(singleShotText[turnCount-2].text) + 20+Convert.ToInt32(doubleShotText[turnCount/2-4].text)).ToString();
                if (singleShotText[turnCount-1].text != "/")
                {
                    doubleShotText[turnCount / 2 - 2].text = (Convert.ToInt32(singleShotText[turnCount - 2].text)+10 + Convert.ToInt32(doubleShotText[turnCount / 2 - 3].text)).ToString();
                    Debug.Log("double and normal");
                }
            }
            // A strike in the previous frame gets 20 for a current spare, otherwise 10 plus both
            // current throws. Example: frame one total 7, frame two X, then 3 and 4 at t=6 gives
            // frame two 24.
            if (turnCount > 5 && singleShotText[turnCount - 4].text == "X" && singleShotText[turnCount - 2].text != "X")
            {
                if (singleShotText[turnCount - 1].text == "/")
                {
                    doubleShotText[turnCount / 2 - 2].text = (20 + Convert.ToInt32(doubleShotText[turnCount / 2 - 3].text)).ToString();
                    Debug.Log("single and spare");
                }
                else
                {
                    doubleShotText[turnCount / 2 - 2].text = (Convert.ToInt32(singleShotText[turnCount - 1].text) + Convert.ToInt32(singleShotText[turnCount - 2].text)+10 + Convert.ToInt32(doubleShotText[turnCount / 2 - 3].text)).ToString();
                    Debug.Log("single and normal");
                }
            }
            // A frame-one spare takes the next throw as its bonus: 10 for a strike, otherwise that
            // throw's count. Example: 6, /, then 3 gives 13.
            if (turnCount == 4 && singleShotText[1].text == "/")
            {
                if (singleShotText[2].text == "X")
                {
                    doubleShotText[0].text = "20";
                    Debug.Log("spare and strike");
                }
                else
                {
                    doubleShotText[0].text = (10 + Convert.ToInt32(singleShotText[2].text)).ToString();
                    Debug.Log("first spare then normal");
                }

            }
            // A spare in the previous frame gets 10 plus the current first throw, added to the
            // total before it.
            if (turnCount > 4 && singleShotText[turnCount - 3].text == "/")
            {
                if (singleShotText[turnCount-2].text == "X")
                {
                    doubleShotText[turnCount / 2 - 2].text = (20+Convert.ToInt32(doubleShotText[turnCount/2-3].text)).ToString();
                    Debug.Log("spare and spare or strike");
                }
                else 
                {
                    doubleShotText[turnCount / 2 - 2].text = (10 + Convert.ToInt32(singleShotText[turnCount - 2].text)+Convert.ToInt32(doubleShotText[turnCount/2-3].text)).ToString();
                    Debug.Log("spare then normal");
                }
            }
            // Both labels here are numeric, so parsing never meets X or /. This has to come after
            // the blocks above, which may have just written the previous total in this call.
            // Example continued: 3 and 4 after a total of 24 give 31.
            if (singleShotText[turnCount-2].text != "X" && singleShotText[turnCount-1].text != "/")
            {
                if (turnCount != 2)
                {
                    doubleShotText[turnCount / 2 - 1].text = (Convert.ToInt32(singleShotText[turnCount - 1].text) + Convert.ToInt32(singleShotText[turnCount - 2].text) + Convert.ToInt32(doubleShotText[turnCount / 2 - 2].text)).ToString();
                    // An open last frame has no bonus to wait for, so frame ten's total is final
                    // here.
                    if (turnCount == 20)
                    {
                        finalScoreText.text = doubleShotText[9].text;
                        Invoke("GameOver", 2f);
                    }
                    Debug.Log("Normal");
                }
                else if (turnCount == 2)
                {
                    // Turn 2 has no earlier total to add.
                    doubleShotText[turnCount / 2 - 1].text = (Convert.ToInt32(singleShotText[turnCount - 1].text) + Convert.ToInt32(singleShotText[turnCount - 2].text)).ToString();
                    Debug.Log("First normal");
                }
            }
        }
        // Last frame 
        if (turnCount == 21)
        {
            // Frame nine strike, then a strike and a count n: frame nine gets 20 plus n. Example:
            // frame eight 150 with X, X, 6 gives 176.
            if (singleShotText[19].text != "X" && singleShotText[16].text == "X" && singleShotText[18].text == "X")
            {
                doubleShotText[8].text = (Convert.ToInt32(doubleShotText[7].text) + 20 + Convert.ToInt32(singleShotText[19].text)).ToString();
            }
            // Strikes in slots 16, 18 and 19: frame nine gets 30, and frame ten adds 20 plus the
            // third throw, or 30 if it is also a strike. Example: frame nine 200 with X, X, 4
            // gives 224.
            if (singleShotText[19].text == "X" && singleShotText[18].text == "X" && singleShotText[16].text == "X")
            {
                doubleShotText[8].text = (Convert.ToInt32(doubleShotText[7].text) + 30).ToString();
                if (singleShotText[20].text == "X")
                {
                    doubleShotText[9].text = (Convert.ToInt32(doubleShotText[8].text) + 30).ToString();
                }
                else
                {
                    doubleShotText[9].text = (Convert.ToInt32(doubleShotText[8].text) + Convert.ToInt32(singleShotText[20].text)+20).ToString();
                }
            }
            else if (singleShotText[18].text == "X" && singleShotText[20].text == "X")
            {
                if (singleShotText[19].text != "X")
                {
                    doubleShotText[9].text = (20 + Convert.ToInt32(singleShotText[19].text) + Convert.ToInt32(doubleShotText[8].text)).ToString();
                }
                else
                {
                    doubleShotText[9].text = (30 + Convert.ToInt32(doubleShotText[8].text)).ToString();
                }
            }
            else if (singleShotText[19].text == "/" && singleShotText[20].text != "X")
                doubleShotText[9].text = (10 + Convert.ToInt32(singleShotText[20].text) + Convert.ToInt32(doubleShotText[8].text)).ToString();
            else if (singleShotText[19].text == "/" && singleShotText[20].text == "X")
                doubleShotText[9].text = (20 + Convert.ToInt32(doubleShotText[8].text)).ToString();
            else if (singleShotText[19].text == "X" && singleShotText[18].text == "X" && singleShotText[20].text != "X" && singleShotText[20].text != "/")
                doubleShotText[9].text = (20 + Convert.ToInt32(doubleShotText[8].text) + Convert.ToInt32(singleShotText[20].text)).ToString();
            else if (singleShotText[19].text != "X" || singleShotText[19].text != "/")
            {
                if (singleShotText[18].text != "X" || singleShotText[18].text != "/")
                {
                    // A strike, then two counts, adds 10 plus both. Example: X, 3, 5 adds 18.
                    if (singleShotText[18].text == "X" && singleShotText[20].text != "X" && singleShotText[20].text != "/")
                    {
                        doubleShotText[9].text = (10 + Convert.ToInt32(doubleShotText[8].text) + Convert.ToInt32(singleShotText[20].text) + Convert.ToInt32(singleShotText[19].text)).ToString();
                    }
                }
            }
            finalScoreText.text = doubleShotText[9].text;
            Invoke("GameOver", 2f);
            // The score table shows at once, while GameOver runs 2 s later.
            scoreTable.SetActive(true);
        }
        // Set at the end of every scored throw, after marks and totals are written.
        ballScript.roundFinished = true;
        
        
    }
    void GameOver()
    {
        // Parses the final score label, so it must hold a number when this runs.
        int currentScore = Convert.ToInt32(finalScoreText.text);
        if (currentScore > highScore)
        {
            highScore = currentScore;
            PlayerPrefs.SetInt("HighScore", highScore);
        }

        intr.isReadyForAds=true;
        gameOver.SetActive(true);
        gameOver.transform.FindChild("Highscore_Count").GetComponent<UILabel>().text = highScore.ToString();
        gameOver.transform.FindChild("Your_Count").GetComponent<UILabel>().text = currentScore.ToString();
        
        // With timeScale 0, scaled-time waits and pending Invoke calls no longer fire.
        Time.timeScale = 0;
    }
}
