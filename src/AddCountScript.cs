/*
 * Counts each bottle once: the first Player-tagged collider to enter this trigger raises the hit
 * count and flags the parent bottle.
 */
using UnityEngine;

public class AddCountScript : MonoBehaviour
{
    public ScoreCalculationScript score;
    public Launcher1 launcher;
    public bool flag = true;
    void OnTriggerEnter(Collider hit)
    {

        if (hit.CompareTag("Player") && flag)
        {
            score.bottleHitNumber++;
            for (int i = 1; i <= 10; i++)
            {
                // A parent named bottle3 sets index 2, and a name outside bottle1 to bottle10 sets
                // nothing.
                if (transform.parent.name == "bottle" + i)
                {
                    launcher.bottleHitIndex[i - 1] = true;
                }
            }
            flag = false;
        }

    }
}
