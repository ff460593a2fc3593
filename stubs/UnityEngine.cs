// Stand-in for the Unity engine (UnityEngine): only the members that the scripts, ResultManager,
// the other stand-ins, the example and the tests call. Nothing is rendered or simulated: the host
// builds each scene's objects when Application tells it of a load, and runs frames through PlayerLoop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// True for a live object: not null and not gone with an unloaded scene.
		/// </summary>
		public static implicit operator bool (Object o) {
			return o != null && !o.destroyed;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>
		/// Makes a new object in the current scene.
		/// </summary>
		public GameObject (string name) {
			this.name = name;
			PlayerLoop.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// Adds the component and calls its Awake, as Unity does.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			PlayerLoop.Call(component, "Awake");
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// Calls the named method on every component of this object that has it.
		/// </summary>
		public void SendMessage (string methodName, object value) {
			foreach (Component component in components.ToArray()) {
				PlayerLoop.Call(component, methodName, value);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class Behaviour : Component {
	}

	public class Camera : Behaviour {
		/// <summary>
		/// The camera rendering now; null outside rendering.
		/// </summary>
		public static Camera current;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>
		/// Calls the named method once game time has moved on by the given seconds.
		/// </summary>
		public void Invoke (string methodName, float time) {
			PlayerLoop.invokes.Add((this, methodName, PlayerLoop.time + time));
		}

		public static void print (object message) {
			Debug.Log(message);
		}
	}

	public class Collision {
		public GameObject gameObject;

		public Collision (GameObject gameObject) {
			this.gameObject = gameObject;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute {
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// A whole number from min up to, but not including, max.
		/// </summary>
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Time {
		/// <summary>
		/// How fast game time runs against the frames' time; 0 stops it.
		/// </summary>
		public static float timeScale = 1;
	}

	public static class Application {
		static readonly List<string> scenes = new List<string>();
		static string pending;

		/// <summary>
		/// Stand-in only: called with the name of each scene that is loaded, so the host can build
		/// its objects as the scene file would.
		/// </summary>
		public static Action<string> levelLoaded;

		public static string loadedLevelName { get; private set; }

		/// <summary>
		/// The scene's build index: scenes are numbered in the order they are first loaded.
		/// </summary>
		public static int loadedLevel {
			get { return scenes.IndexOf(loadedLevelName); }
		}

		public static void LoadLevel (int index) {
			LoadLevel(scenes[index]);
		}

		/// <summary>
		/// Loads the scene at the end of the running frame, or at once between frames.
		/// </summary>
		public static void LoadLevel (string name) {
			pending = name;
			if (!PlayerLoop.running) {
				LoadPending();
			}
		}

		internal static void LoadPending () {
			if (pending == null) {
				return;
			}
			string name = pending;
			pending = null;
			PlayerLoop.Unload();
			if (!scenes.Contains(name)) {
				scenes.Add(name);
			}
			loadedLevelName = name;
			Debug.Log("Scene loaded: " + name);
			if (levelLoaded != null) {
				levelLoaded(name);
			}
		}
	}

	/// <summary>
	/// Stand-in only: the frame loop that the host runs in place of Unity's player.
	/// </summary>
	public static class PlayerLoop {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour target, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static float time;
		internal static bool running;

		/// <summary>
		/// Runs one frame: Start once before a behaviour's first Update, Update, the Invokes that are
		/// due, OnWillRenderObject for each camera with Camera.current set, OnGUI; then a scene load
		/// asked for during the frame.
		/// </summary>
		public static void Frame (float deltaTime) {
			running = true;
			time += deltaTime * Time.timeScale;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			List<Camera> cameras = new List<Camera>();
			foreach (GameObject gameObject in objects) {
				foreach (Component component in gameObject.components) {
					if (component is MonoBehaviour behaviour) {
						behaviours.Add(behaviour);
					} else if (component is Camera camera) {
						cameras.Add(camera);
					}
				}
			}
			foreach (MonoBehaviour behaviour in behaviours) {
				if (!behaviour.started) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			CallAll(behaviours, "Update");
			foreach (var invoke in invokes.ToArray()) {
				if (invoke.time <= time && invokes.Remove(invoke)) {
					Call(invoke.target, invoke.method);
				}
			}
			foreach (Camera camera in cameras) {
				Camera.current = camera;
				CallAll(behaviours, "OnWillRenderObject");
			}
			Camera.current = null;
			CallAll(behaviours, "OnGUI");
			running = false;
			Application.LoadPending();
		}

		/// <summary>
		/// Ends the current scene: its objects and pending Invokes go.
		/// </summary>
		internal static void Unload () {
			foreach (GameObject gameObject in objects) {
				gameObject.destroyed = true;
				foreach (Component component in gameObject.components) {
					component.destroyed = true;
				}
			}
			objects.Clear();
			invokes.Clear();
		}

		static void CallAll (List<MonoBehaviour> behaviours, string method) {
			foreach (MonoBehaviour behaviour in behaviours) {
				Call(behaviour, method);
			}
		}

		/// <summary>
		/// Calls the named method, public or private, if the target's class has one.
		/// </summary>
		internal static void Call (object target, string method, params object[] args) {
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null) {
				info.Invoke(target, BindingFlags.DoNotWrapExceptions, null, info.GetParameters().Length == 0 ? null : args, null);
			}
		}
	}

	public static class GUILayout {
		static string pressed;

		/// <summary>
		/// Stand-in only: how many boxes have been drawn, for the host to see the box come up.
		/// </summary>
		public static int boxes;

		/// <summary>
		/// Stand-in only: the host presses the button with this label; it answers true the next
		/// time it is drawn.
		/// </summary>
		public static void Press (string label) {
			pressed = label;
		}

		public static void Box (string text) {
			boxes++;
			Debug.Log("Box: " + text);
		}

		public static bool Button (string text) {
			bool press = text == pressed;
			if (press) {
				pressed = null;
			}
			Debug.Log("Button: " + text + (press ? " (pressed)" : ""));
			return press;
		}
	}
}
