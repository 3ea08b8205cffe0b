// Stands in for the Unity engine, which is not rebuilt here: only the members that the scripts in src/
// and the example call, each doing its plain work in this process.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;

		public static void Destroy(Object obj) {
			obj.destroyed = true;
		}

		// As in Unity, a destroyed object counts as false.
		public static implicit operator bool(Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object {
		public string name;
		public Transform transform = new Transform();

		public GameObject(string name) {
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			component.SendMessage("Awake");
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject { get; internal set; }

		// Calls the named message of this behaviour, as the engine does, when the script has one.
		public void SendMessage(string methodName) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, null);
			}
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	// Keeps the ints set in this run.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) {
			return values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}
	}

	public static class Application {
		// The level asked for in this frame, which the player loads after it.
		public static string levelToLoad;

		public static void LoadLevel(string name) {
			levelToLoad = name;
		}
	}

	public static class GUI {
		public static void Box(Rect position, string text, GUIStyle style) {
			Console.WriteLine("box " + position.x + " " + position.y + " " + position.width + " " + position.height + " " + text);
		}
	}

	public class GUIStyle {
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 800;
	}

	public static class Time {
		public static float timeScale = 1f;
	}

	public static class Input {
		// The mouse button pressed in this frame, or -1.
		public static int buttonDown = -1;

		public static bool GetMouseButtonDown(int button) {
			return button == buttonDown;
		}
	}
}
