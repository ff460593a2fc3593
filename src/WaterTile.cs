/*
 * Hands every render of this tile, in edit mode too, with its transform and the rendering camera,
 * to a PlanarReflection and a WaterBase taken from the parent if there is one, otherwise from this
 * object.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WaterTile : MonoBehaviour {
	public PlanarReflection reflection;
	public WaterBase waterBase;

	public void Start() {
		AcquireComponents();
	}

	void AcquireComponents() {

		// References already set in the Inspector are kept.
		if( !reflection )
		{
			if( transform.parent ) {
				reflection = transform.parent.GetComponent<PlanarReflection>();
			}else {
				reflection = transform.GetComponent<PlanarReflection>();
			}
		}
		
		if( !waterBase )
		{
			if( transform.parent ) {
				waterBase = transform.parent.GetComponent<WaterBase>();
			}else {
				waterBase = transform.GetComponent<WaterBase>();
			}
		}
	}


	public void OnWillRenderObject() {
		if( reflection ) {
			reflection.WaterTileBeingRendered(transform, Camera.current);
		}

		if( waterBase ) {
			waterBase.WaterTileBeingRendered(transform, Camera.current);
		}
	}
}
