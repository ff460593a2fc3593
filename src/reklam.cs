/*
 * Initializes Unity Ads when this object starts, then shows an ad only if one is ready at that
 * moment.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class reklam : MonoBehaviour
{
    public AdmobVNTIS_Interstitial AI;

    // Use this for initialization
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        if (Advertisement.isReady())
        {
            Advertisement.Show();
        }
    }
}
