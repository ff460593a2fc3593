// Replacement for the Mad Level Manager plugin: levels are the engine's scenes, and completion is
// recorded in memory for this run.
using System.Collections.Generic;
using UnityEngine;

namespace MadLevelManager {

	public static class MadLevelProfile {
		static readonly Dictionary<string, bool> completed = new Dictionary<string, bool>();

		/// <summary>
		/// Records whether the level is completed, and says so on the console.
		/// </summary>
		public static void SetCompleted (string levelName, bool completed) {
			MadLevelProfile.completed[levelName] = completed;
			Debug.Log("Level " + levelName + " completed: " + completed);
		}
	}

	public static class MadLevel {
		/// <summary>
		/// The current level: the loaded scene.
		/// </summary>
		public static string currentLevelName {
			get { return Application.loadedLevelName; }
		}

		public static void LoadLevelByName (string levelName) {
			Application.LoadLevel(levelName);
		}
	}
}
