using UnityEngine;

/// <summary>
/// The scene's result box: a win with its stars, or a loss, and one button per callback.
/// </summary>
public class ResultManager : MonoBehaviour {

	/// <summary>
	/// The scene's one ResultManager, set when it wakes.
	/// </summary>
	public static ResultManager Instance;

	static readonly string[] labels = { "Levels", "Replay", "Next" };

	bool win;
	int stars;
	CallbackFunction[] callbacks;

	void Awake () {
		Instance = this;
	}

	/// <summary>
	/// Shows the box from the next OnGUI on, in place of any box shown before. The callbacks are
	/// the buttons in order: level select, replay and, on a win, next.
	/// </summary>
	public void ShowResultBox (bool win, int stars, params CallbackFunction[] callbacks) {
		this.win = win;
		this.stars = stars;
		this.callbacks = callbacks;
	}

	void OnGUI () {
		if (callbacks == null) {
			return;
		}
		GUILayout.Box(win ? "You win, stars: " + stars : "You lose");
		for (int i = 0; i < callbacks.Length; i++) {
			if (GUILayout.Button(labels[i])) {
				callbacks[i]();
			}
		}
	}
}
