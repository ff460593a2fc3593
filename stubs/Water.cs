// Stand-in for the water renderer's components (PlanarReflection and WaterBase): nothing is
// rendered; each says on the console which tile it is handed for which camera.
using UnityEngine;

public class PlanarReflection : MonoBehaviour {
	public void WaterTileBeingRendered (Transform tr, Camera currentCam) {
		Debug.Log("PlanarReflection on " + name + ": " + tr.name + " rendered for " + currentCam.name);
	}
}

public class WaterBase : MonoBehaviour {
	public void WaterTileBeingRendered (Transform tr, Camera currentCam) {
		Debug.Log("WaterBase on " + name + ": " + tr.name + " rendered for " + currentCam.name);
	}
}
