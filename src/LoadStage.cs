using System.Reflection;
using UnityEngine;

/// <summary>
/// Which stages the level-select menu shows: levelNgo is 1 once stage N is unlocked.
/// </summary>
public class LoadStage : MonoBehaviour {
	static public int level2go, level3go, level4go, level5go, level6go, level7go, level8go, level9go, level10go, level11go, level12go,
		level13go, level14go, level15go, level16go, level17go, level18go, level19go, level20go, level21go, level22go, level23go,
		level24go, level25go, level26go, level27go, level28go, level29go, level30go, level31go, level32go, level33go, level34go,
		level35go, level36go, level37go, level38go, level39go, level40go, level41go, level42go, level43go, level44go, level45go;

	void Start () {
		// Each flag is saved under its own name, so a stage that a win unlocked shows next time.
		foreach(FieldInfo stage in typeof(LoadStage).GetFields(BindingFlags.Static | BindingFlags.Public))
			stage.SetValue(null, PlayerPrefs.GetInt(stage.Name));
	}
}
