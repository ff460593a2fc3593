// Stand-in for the AdMob interstitial plugin's component: a plain MonoBehaviour, since the scripts
// only hold a reference to it.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour {
}
