/*
 * Checks the example's command loop by what it prints, where objects end up and which ints get
 * saved. Run captures standard output while Program.Run handles each line, one frame per accepted
 * command. PositionOf reads positions from the current scene's object list. PlayerPrefs and screen
 * sizes outlive a test, so each test sets what it relies on before loading.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so these run one at a time, in one class.
public class GameTests {
	// Runs the lines through the example's command loop and gives what they printed.
	static string Run(params string[] lines) {
		// A fresh writer per call keeps earlier calls' text out of the result; output stays
		// redirected afterwards.
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		foreach (string line in lines) {
			Program.Run(line);
		}
		return printed.ToString();
	}

	static Vector3 PositionOf(string name) {
		// Find gives null for an absent name, so reading its transform then throws.
		return Program.objects.Find(o => o.name == name).transform.position;
	}

	[Fact]
	public void PickerMovesTheChosenShirtAndHoldsTheIndex() {
		PlayerPrefs.SetInt("Shirt", 0);
		// Three frames run here: one from the load, then one for each right.
		Run("load Shirts", "right", "right");
		Assert.Equal(PositionOf("Player"), PositionOf("Brazil"));
		Assert.Equal(PositionOf("Model"), PositionOf("Argentina"));
		Assert.Equal(2, PlayerPrefs.GetInt("Shirt", -1));
		Run("left", "left", "left");
		Assert.Equal(0, Program.behaviours.OfType<Player>().Single().Shirt);
		PlayerPrefs.SetInt("Shirt", 14);
		Run("load Shirts", "right");
		Assert.Equal(14, Program.behaviours.OfType<Player>().Single().Shirt);
	}

	[Fact]
	public void BackSavesTheShirtAndLoadsMenu() {
		PlayerPrefs.SetInt("Shirt", 0);
		Assert.EndsWith("scene Menu\n", Run("load Shirts", "right", "right", "back"));
		Assert.Equal(2, PlayerPrefs.GetInt("Shirt", -1));
		Assert.Contains("Brazil at (0, 1, 0)", Run("load Shirts"));
	}

	[Fact]
	public void LabelNamesTheSavedShirtAndKeepsItOutsideTheRange() {
		PlayerPrefs.SetInt("Shirt", 0);
		Assert.Contains(" None\n", Run("load Shirts"));
		PlayerPrefs.SetInt("Shirt", 14);
		Run("load Shirts");
		Assert.Equal("U.S.A.", Program.behaviours.OfType<ShirtName>().Single().Country);
		Run("right");
		Assert.Equal(15, PlayerPrefs.GetInt("Shirt", -1));
		Assert.Equal("U.S.A.", Program.behaviours.OfType<ShirtName>().Single().Country);
	}

	[Fact]
	public void ResultsShowTheShirtOnlyForAWin() {
		Screen.width = 1300;
		Screen.height = 800;
		PlayerPrefs.SetInt("Shirt", 9);
		// Scores of 3 to 1 make a win; enemyScore 4 below makes a loss, and 3 a tie.
		PlayerPrefs.SetInt("playerScore", 3);
		PlayerPrefs.SetInt("enemyScore", 1);
		Assert.Contains("box 50 45 650 100 You Won!", Run("load Results"));
		Assert.Equal(PositionOf("Bottom"), PositionOf("ItaMex"));
		Assert.EndsWith("box 200 45 650 100 You Lost\n", Run("set Shirt 1", "set enemyScore 4", "load Results"));
		Assert.Equal(PositionOf("Model"), PositionOf("Argentina"));
		Assert.EndsWith("scene Results\nbox 200 45 650 100 Tie\n", Run("set Shirt 2", "set enemyScore 3", "load Results"));
		Assert.Equal(PositionOf("Model"), PositionOf("Brazil"));
	}

	[Fact]
	public void ScoresDrawFourRowsWithTheSavedBests() {
		string printed = Run("set highPlayerScore 7", "set HighDrib 12", "set MaxMinutes 90", "load Scores");
		// Splitting on n markers gives n+1 pieces, so four boxes give five.
		Assert.Equal(4, printed.Split("box ").Length - 1);
		Assert.Contains("Max Goals: 7\n", printed);
		Assert.Contains("Dribs: 12\n", printed);
		Assert.Contains("Keeping: 90s\n", printed);
	}

	[Fact]
	public void TapStartsTimeAndDestroysTheObject() {
		// The empty line has no words, so it runs one frame without printing an unknown command.
		Run("load Play", "");
		Assert.Equal(0f, Time.timeScale);
		// tap holds button 0 down for one frame; Frame sets it back to -1 after OnGUI.
		Assert.Contains("destroyed TapToStart", Run("tap"));
		Assert.Equal(1f, Time.timeScale);
	}
}
