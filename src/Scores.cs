/*
 * Loads three stored records from PlayerPrefs at start and draws them under a heading. The
 * inspector values serve as defaults when a key is missing.
 */
using UnityEngine;

public class Scores : MonoBehaviour {
	public GUIStyle style;
	public int highPlayerScore;
	public int HighDrib;
	public int MaxMinutes;

	void Start () {
		highPlayerScore = PlayerPrefs.GetInt("highPlayerScore",highPlayerScore);
		HighDrib = PlayerPrefs.GetInt("HighDrib",HighDrib) ;
		MaxMinutes = PlayerPrefs.GetInt("MaxMinutes",MaxMinutes);
	}
	void OnGUI () {
		// The boxes are stacked 40 pixels apart from y 65, at x = width/16; on a 1600-wide screen
		// that is x 100.
		GUI.Box (new Rect (Screen.width/16f, 65, Screen.width / 2, Screen.height / 8), "HighScores: ", style);
		GUI.Box (new Rect (Screen.width/16f, 105, Screen.width / 2, Screen.height / 8), "Max Goals: " + highPlayerScore, style);
		GUI.Box (new Rect (Screen.width/16f, 145, Screen.width / 2, Screen.height / 8), "Dribs: " + HighDrib, style);
		// MaxMinutes is shown with an "s" suffix.
		GUI.Box (new Rect (Screen.width/16f, 185, Screen.width / 2, Screen.height / 8), "Keeping: " + MaxMinutes + "s", style);
	}
	void Update () {
	}
}
