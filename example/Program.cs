using UnityEngine;

/// <summary>
/// The host's part: builds each loaded scene as its scene file would, runs frames, delivers the
/// shot's collision or the defeated creatures, and presses the result box's button.
/// Usage: LEVEL INPUT [BUTTON], or water.
/// </summary>
public static class Program {

	/// <summary>
	/// The shot of the current sahne scene.
	/// </summary>
	public static GameObject shot;

	static int scenesBuilt;

	/// <summary>
	/// Builds the objects of a newly loaded scene: a camera, a ResultManager and the start-up ad in
	/// each, and the scene's own objects.
	/// </summary>
	public static void Build (string level) {
		scenesBuilt++;
		new GameObject("Main Camera").AddComponent<Camera>();
		new GameObject("ResultManager").AddComponent<ResultManager>();
		new GameObject("reklam").AddComponent<reklam>();
		if (level.StartsWith("sahne")) {
			shot = new GameObject("Shot");
			shot.AddComponent<mermicol>();
		} else if (level.StartsWith("Dinozor_level_")) {
			new GameObject("DeathCounter").AddComponent<DeathCounter>();
		} else if (level == "water") {
			GameObject water = new GameObject("Water");
			water.AddComponent<PlanarReflection>();
			water.AddComponent<WaterBase>();
			GameObject tile = new GameObject("Tile");
			tile.transform.parent = water.transform;
			tile.AddComponent<WaterTile>();
			GameObject lone = new GameObject("Lone tile");
			lone.AddComponent<WaterTile>();
			lone.AddComponent<PlanarReflection>();
			lone.AddComponent<WaterBase>();
		}
	}

	/// <summary>
	/// Delivers the shot's collision with an object tagged so, as physics would.
	/// </summary>
	public static void Hit (string tag) {
		GameObject target = new GameObject(tag);
		target.tag = tag;
		shot.SendMessage("OnCollisionEnter", new Collision(target));
	}

	static void Main (string[] args) {
		string level = args[0];
		string input = args.Length > 1 ? args[1] : "";
		bool button = args.Length > 2;
		if (button) {
			GUILayout.Press(args[2]);
		}
		Application.levelLoaded = Build;
		Application.LoadLevel(level);
		int defeated = 0;
		// 60 frames a second for five seconds, or one frame for the water.
		int frames = level == "water" ? 1 : 300;
		for (int frame = 0; frame < frames; frame++) {
			PlayerLoop.Frame(1f / 60);
			if (scenesBuilt > 1 || (!button && GUILayout.boxes > 0)) {
				break;
			}
			if (frame == 0 && level.StartsWith("sahne")) {
				Hit(input);
			} else if (level.StartsWith("Dinozor_level_") && defeated < int.Parse(input)) {
				defeated++;
				DeathCounter.deathCount++;
			}
		}
	}
}
