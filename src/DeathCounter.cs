/*
 * Tracks a static death count and turns it into stage completion. Start resets the count and game
 * speed. Each frame, Update looks up a required count by the loaded scene's name. Once the count
 * reaches that number, Update marks the current level completed and shows a result box. The box is
 * wired to three handlers that either reload this scene or load the level-select scene.
 */
using UnityEngine;

public class DeathCounter : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every DeathCounter and by any code that changes it, and it
	/// survives scene loads until Start clears it.
	/// </summary>
	public static int deathCount;
	/// <summary>
	/// Update declares a local of the same name, so the scene name it reads goes into that local,
	/// not into this field.
	/// </summary>
	public string bolumadi;
	// Use this for initialization
	void Start () {
		// Time.timeScale is global and persists across scene loads, so a value left at zero by a
		// paused scene would otherwise freeze this one.
		Time.timeScale=1;
		// Because the count is static, a reloaded scene would otherwise start with the previous
		// run's deaths; clearing it here lets DoReplay start from zero.
		deathCount=0;


	}
	
	// Update is called once per frame
	void Update () {

		// The name is compared below by exact, case-sensitive string equality. A scene whose name
		// matches none of the branches never completes here.
		string bolumadi=Application.loadedLevelName;
		// Each scene name maps to a required count: levels 1 to 7 need their own number, 8 and 9
		// need 7, and 10 to 15 need 8. For example, in Dinozor_level_9 a count of 6 does nothing
		// and 7 completes.
		if(bolumadi=="Dinozor_level_1")
		{
			// A count at or past the target completes the stage, so one that skips past it in a
			// frame still does. While the count stays there, this block runs again on every frame.
			if(deathCount>=1)
			{

				// Completion is recorded under MadLevel's current level name, not under the scene
				// name tested above.
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				// Random.Range with integer bounds excludes the upper bound, so the second
				// argument is 1, 2 or 3, drawn anew on every call.
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_2")
		{
			if(deathCount>=2)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_3")
		{
			if(deathCount>=3)
			{

				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_4")
		{
			if(deathCount>=4)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_5")
		{
			if(deathCount>=5)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_6")
		{
			if(deathCount>=6)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_7")
		{
			if(deathCount>=7)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_8")
		{
			// Uses the same requirement as Dinozor_level_7.
			if(deathCount>=7)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_9")
		{
			if(deathCount>=7)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_10")
		{
			// From here through Dinozor_level_15, every branch requires a count of 8.
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_11")
		{
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_12")
		{
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_13")
		{
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_14")
		{
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
		else if(bolumadi=="Dinozor_level_15")
		{
			if(deathCount>=8)
			{
				MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
				ResultManager.Instance.ShowResultBox(true,Random.Range(1,4),
			                                     DoChooseLevels,
			                                     DoReplay,
			                                     DoNextLevel);
			}
		}
	}
	
	/// <summary>
	/// Callback for the result box; loads the scene named "LevelSelect" through MadLevel and logs a
	/// marker.
	/// </summary>
	void DoChooseLevels()
		{
		MadLevelManager.MadLevel.LoadLevelByName("LevelSelect");
		print ("LevelSelector");

		}
	
	/// <summary>
	/// Reloads the active scene by build index, which runs Start again and so resets the count and
	/// time scale.
	/// </summary>
	void DoReplay()
		{
		print ("Replay");
		Application.LoadLevel(Application.loadedLevel);
		}
	
	/// <summary>
	/// Loads the same "LevelSelect" scene as DoChooseLevels, without the log line.
	/// </summary>
	void DoNextLevel()
		{
		MadLevelManager.MadLevel.LoadLevelByName("LevelSelect");

		
		}
}
