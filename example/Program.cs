// Plays the Unity player's part: builds each scene's objects in code, runs frames in the engine's
// order and feeds them the commands typed on standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program {
	static readonly string[] shirts = { "Argentina", "Brazil", "Chile", "Colombia", "England", "France", "Germany", "Holland", "Italy", "Mexico", "Portugal", "Spain", "Uruguay", "US" };
	static readonly string[] resultShirts = { "Argentina", "Brazil", "ChiEngFraUs", "Colombia", "Germany", "Holland", "ItaMex", "Portugal", "Spain", "Uruguay" };
	static readonly string[] scenes = { "Menu", "Shirts", "Results", "Scores", "Play" };
	static readonly Vector3 model = new Vector3(10, 0, 0);

	public static List<GameObject> objects = new List<GameObject>();
	public static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
	static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
	static float shownTimeScale = Time.timeScale;

	static void Main(string[] args) {
		if (args.Length == 2) {
			Screen.width = int.Parse(args[0]);
			Screen.height = int.Parse(args[1]);
		}
		Load("Menu");
		string line;
		while ((line = Console.ReadLine()) != null) {
			Run(line);
		}
	}

	// Carries out one command, then runs one frame; an unknown one prints a line and runs none.
	public static void Run(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		Player player = behaviours.OfType<Player>().FirstOrDefault();
		if (words.Length == 2 && words[0] == "load") {
			if (!Load(words[1])) {
				Console.WriteLine("unknown scene: " + words[1]);
				return;
			}
		}
		else if (words.Length == 3 && words[0] == "set" && int.TryParse(words[2], out int value)) {
			PlayerPrefs.SetInt(words[1], value);
		}
		else if (words.Length == 1 && words[0] == "tap") {
			Input.buttonDown = 0;
		}
		else if (words.Length == 1 && player != null && words[0] == "right") {
			player.Right();
		}
		else if (words.Length == 1 && player != null && words[0] == "left") {
			player.Left();
		}
		else if (words.Length == 1 && player != null && words[0] == "back") {
			player.Back();
		}
		else if (words.Length != 0) {
			Console.WriteLine("unknown command: " + line);
			return;
		}
		Frame();
	}

	// Drops the last scene's objects and makes the named one's, as the editor would have laid it out.
	public static bool Load(string name) {
		if (!scenes.Contains(name)) {
			return false;
		}
		objects.Clear();
		behaviours.Clear();
		started.Clear();
		if (name == "Shirts") {
			GameObject player = Make("Player", new Vector3(0, 1, 0));
			Make("Model", model);
			foreach (string shirt in shirts) {
				Make(shirt, model);
			}
			GameObject label = Make("ShirtName", new Vector3(0, 3, 0));
			Add<Player>(player);
			Add<ShirtName>(label);
		}
		else if (name == "Results") {
			GameObject results = Make("Results", new Vector3(0, 3, 0));
			Make("Model", model);
			Make("Bottom", new Vector3(0, -5, 0));
			Make("Trousers", new Vector3(-10, 0, 0));
			foreach (string shirt in resultShirts) {
				Make(shirt, model);
			}
			Add<Results>(results);
		}
		else if (name == "Scores") {
			Add<Scores>(Make("Scores", new Vector3(0, 0, 0)));
		}
		else if (name == "Play") {
			Add<TapToStart>(Make("TapToStart", new Vector3(0, 0, 0)));
		}
		Console.WriteLine("scene " + name);
		return true;
	}

	static GameObject Make(string name, Vector3 position) {
		GameObject obj = new GameObject(name);
		obj.transform.position = position;
		objects.Add(obj);
		return obj;
	}

	// Adds the script and fills its inspector fields: each object by the field's name, each style new.
	static void Add<T>(GameObject obj) where T : MonoBehaviour, new() {
		T behaviour = obj.AddComponent<T>();
		foreach (var field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue(behaviour, objects.Find(o => o.name == field.Name));
			}
			if (field.FieldType == typeof(GUIStyle)) {
				field.SetValue(behaviour, new GUIStyle());
			}
		}
		behaviours.Add(behaviour);
	}

	// One frame: Start before a behaviour's first Update, then Update and OnGUI on live objects;
	// then prints what changed and loads a level asked for.
	public static void Frame() {
		Dictionary<GameObject, Vector3> before = objects.ToDictionary(o => o, o => o.transform.position);
		foreach (MonoBehaviour behaviour in behaviours) {
			if (behaviour.gameObject && started.Add(behaviour)) {
				behaviour.SendMessage("Start");
			}
		}
		foreach (string message in new[] { "Update", "OnGUI" }) {
			foreach (MonoBehaviour behaviour in behaviours) {
				if (behaviour.gameObject) {
					behaviour.SendMessage(message);
				}
			}
		}
		Input.buttonDown = -1;
		foreach (GameObject obj in objects) {
			if (!obj) {
				Console.WriteLine("destroyed " + obj.name);
			}
			else if (!obj.transform.position.Equals(before[obj])) {
				Console.WriteLine(obj.name + " at " + obj.transform.position);
			}
		}
		objects.RemoveAll(o => !o);
		behaviours.RemoveAll(b => !b.gameObject);
		if (Time.timeScale != shownTimeScale) {
			shownTimeScale = Time.timeScale;
			Console.WriteLine("timeScale " + Time.timeScale);
		}
		if (Application.levelToLoad != null) {
			Load(Application.levelToLoad);
			Application.levelToLoad = null;
		}
	}
}
