// Stand-in for the interstitial-ad service: the game only raises the flag that an ad may be shown.
// No ad is loaded or shown here.
using UnityEngine;

public class IntrestialAdScript2 : MonoBehaviour
{
    public bool isReadyForAds;
}
