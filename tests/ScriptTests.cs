using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job of the scripts, on scenes built as the example builds them, one test at a time since
/// the engine's state is static.
/// </summary>
public class ScriptTests : IDisposable {

	/// <summary>
	/// Debug.Log writes through Console.WriteLine, so everything logged lands here.
	/// </summary>
	readonly StringWriter console = new StringWriter();
	readonly TextWriter standardOut = Console.Out;

	public ScriptTests () {
		Console.SetOut(console);
		// Without this hook a loaded scene would have no objects.
		Application.levelLoaded = Program.Build;
	}

	public void Dispose () {
		Console.SetOut(standardOut);
	}

	/// <summary>
	/// Runs frames of 1/60 s for the given seconds of frame time.
	/// </summary>
	static void Run (float seconds) {
		// Rounding keeps frame counts exact: 1.9f * 60 may come out just under 114, and Round
		// still gives 114 frames.
		for (int i = 0; i < Math.Round(seconds * 60); i++) {
			PlayerLoop.Frame(1f / 60);
		}
	}

	/// <summary>
	/// What was written since the last call.
	/// </summary>
	string Output () {
		string text = console.ToString();
		// Clearing the builder makes the next call return only newer text.
		console.GetStringBuilder().Clear();
		return text;
	}

	void Shoot (string level, string tag) {
		// Between frames the load happens at once; six frames then run Awake and Start before the
		// hit, and Output drops the load logs.
		Application.LoadLevel(level);
		Run(0.1f);
		Program.Hit(tag);
		Output();
	}

	void Defeat (string level, int count) {
		Application.LoadLevel(level);
		Run(0.1f);
		for (int i = 0; i < count; i++) {
			// One frame per increment, so the scene sees the count rise step by step.
			DeathCounter.deathCount++;
			Run(1f / 60);
		}
	}

	[Fact]
	public void ShotOnTheRightCharacterWinsAfterTwoSeconds () {
		Shoot("sahne1", "Father");
		// 1.9 s after the hit no box yet; 0.2 s more passes the two seconds.
		Run(1.9f);
		Assert.DoesNotContain("Box:", Output());
		Run(0.2f);
		string output = Output();
		Assert.Contains("Level sahne1 completed: True", output);
		// Carriage returns are removed so the pattern matches either line ending.
		Assert.Matches(new Regex("Box: You win, stars: [123]\n" + "Button: Levels\nButton: Replay\nButton: Next\n"), output.Replace("\r", ""));
	}

	[Fact]
	public void ShotOnAnotherCharacterLosesWithNoNextButton () {
		Shoot("sahne1", "Janitor");
		Run(2.1f);
		string output = Output();
		Assert.Contains("Box: You lose", output);
		Assert.Contains("Button: Replay", output);
		Assert.DoesNotContain("Button: Next", output);
		Assert.DoesNotContain("completed", output);
	}

	[Fact]
	public void FirstHitDecides () {
		Shoot("sahne1", "Janitor");
		Run(0.5f);
		// A second hit at 0.5 s; the box must still report the first.
		Program.Hit("Father");
		Run(2.1f);
		string output = Output();
		Assert.Contains("Box: You lose", output);
		Assert.DoesNotContain("You win", output);
		Assert.DoesNotContain("completed", output);
	}

	[Fact]
	public void ShotOnAnUntaggedObjectSchedulesNothing () {
		Shoot("sahne1", "Untagged");
		Run(3);
		Assert.DoesNotContain("Box:", Output());
	}

	[Fact]
	public void DinosaurStageEndsAtItsCount () {
		Defeat("Dinozor_level_2", 1);
		Assert.DoesNotContain("Box:", Output());
		Defeat("Dinozor_level_2", 2);
		string output = Output();
		Assert.Contains("Level Dinozor_level_2 completed: True", output);
		Assert.Contains("Box: You win", output);
		Assert.Contains("Button: Next", output);
		// Each Defeat reloads the scene, so counting restarts; jumping from 1 to 3 in one frame
		// must still win.
		Defeat("Dinozor_level_2", 1);
		DeathCounter.deathCount += 2;
		Run(1f / 60);
		Assert.Contains("Box: You win", Output());
	}

	[Fact]
	public void DinosaurStageStartsFromZeroWithTimeRunning () {
		// Stale values from an earlier stage must be reset on load.
		DeathCounter.deathCount = 5;
		Time.timeScale = 0;
		Application.LoadLevel("Dinozor_level_1");
		Run(1f / 60);
		Assert.Equal(0, DeathCounter.deathCount);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void UnknownSceneCompletesNothing () {
		Defeat("Dinozor_level_16", 20);
		Assert.DoesNotContain("Box:", Output());
	}

	[Theory]
	[InlineData("sahne1", "Levels", "LevelSelect")]
	[InlineData("sahne1", "Replay", "sahne1")]
	[InlineData("sahne1", "Next", "LevelSelect")]
	[InlineData("Dinozor_level_1", "Levels", "LevelSelect")]
	[InlineData("Dinozor_level_1", "Next", "LevelSelect")]
	public void ButtonLoadsItsScene (string level, string button, string loaded) {
		if (level == "sahne1") {
			Shoot(level, "Father");
			Run(2.1f);
		} else {
			Defeat(level, 1);
		}
		ResultManager box = ResultManager.Instance;
		// The button answers true in this frame's OnGUI; its callback's load waits for frame end,
		// and the unload then marks the old box destroyed, so it converts to false.
		GUILayout.Press(button);
		Run(1f / 60);
		Assert.Equal(loaded, Application.loadedLevelName);
		Assert.NotSame(box, ResultManager.Instance);
		Assert.False(box);
	}

	[Fact]
	public void ReplayCountsAgainFromZero () {
		Defeat("Dinozor_level_1", 1);
		// Scenes are numbered in first-load order; a replay must land on the same index.
		int index = Application.loadedLevel;
		GUILayout.Press("Replay");
		Run(1f / 60);
		// The reload happens at the end of the first frame; the second frame checks the fresh
		// scene.
		Output();
		Run(1f / 60);
		Assert.Equal(index, Application.loadedLevel);
		Assert.Equal("Dinozor_level_1", Application.loadedLevelName);
		Assert.Equal(0, DeathCounter.deathCount);
		Assert.DoesNotContain("Box:", Output());
	}

	[Fact]
	public void StartUpAdIsShownOnce () {
		Application.LoadLevel("LevelSelect");
		Run(0.5f);
		Assert.Single(Regex.Matches(Output(), "Ad shown"));
	}

	[Fact]
	public void WaterTileHandsItselfToItsRenderers () {
		Application.LoadLevel("water");
		Run(1f / 60);
		string output = Output();
		Assert.Contains("PlanarReflection on Water: Tile rendered for Main Camera", output);
		Assert.Contains("WaterBase on Water: Tile rendered for Main Camera", output);
		Assert.Contains("PlanarReflection on Lone tile: Lone tile rendered for Main Camera", output);
		Assert.Contains("WaterBase on Lone tile: Lone tile rendered for Main Camera", output);
	}

	[Fact]
	public void WaterTileKeepsItsSetRendererAndRendersWithNone () {
		// With no hook the test builds the water scene itself after the unload.
		Application.levelLoaded = null;
		Application.LoadLevel("water");
		new GameObject("Main Camera").AddComponent<Camera>();
		GameObject water = new GameObject("Water");
		water.AddComponent<PlanarReflection>();
		GameObject tile = new GameObject("Tile");
		tile.transform.parent = water.transform;
		// The tile's reflection is set by hand; the test expects it used instead of its parent's.
		tile.AddComponent<WaterTile>().reflection = new GameObject("Set").AddComponent<PlanarReflection>();
		new GameObject("Bare tile").AddComponent<WaterTile>();
		Run(1f / 60);
		string output = Output();
		Assert.Contains("PlanarReflection on Set: Tile rendered for Main Camera", output);
		Assert.DoesNotContain("on Water", output);
		Assert.DoesNotContain("Bare tile", output);
	}
}
