// Stand-in for the Unity engine: the host's entry (not Unity API) that steps frames at 30 per second.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;

		// Every game object in the scene (prefabs are kept outside it).
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static List<Object> pendingDestroy = new List<Object>();

		// Clears the scene and every saved or loaded state, as a fresh start of the player.
		public static void Reset()
		{
			pendingDestroy.Clear();
			pendingDestroy.AddRange(objects.Where(g => g.transform.parent == null));
			DestroyPending();
			objects.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			Screen.width = 800;
			Screen.height = 480;
			PlayerPrefs.DeleteAll();
			Application.loadedLevels.Clear();
			Application.loadedLevelName = "";
			Input.Release();
			Input.EndFrame();
			AudioSource.played.Clear();
			Debug.messages.Clear();
		}

		// Keeps a prefab outside the scene: it is not updated, found or woken until it is instanced.
		public static T MakePrefab<T>(T go) where T : GameObject
		{
			objects.Remove(go);
			go.prefab = true;
			return go;
		}

		public static void Run(float seconds)
		{
			int frames = Mathf.RoundToInt(seconds / FrameTime);
			for (int i = 0; i < frames; i++)
				Frame();
		}

		public static void Frame()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> scripts = ActiveScripts();
			foreach (MonoBehaviour mb in scripts)
				if (!mb.started && Live(mb))
				{
					mb.started = true;
					Call(mb, "Start");
				}
			foreach (MonoBehaviour mb in scripts)
				if (mb.started && Live(mb))
					Call(mb, "Update");
			foreach (MonoBehaviour mb in ActiveObjects().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
				foreach (Coroutine c in mb.coroutines.ToList())
					c.Step();
			foreach (MonoBehaviour mb in scripts)
				if (mb.started && Live(mb))
					Call(mb, "LateUpdate");
			Input.EndFrame();
			DestroyPending();
		}

		// Sends OnApplicationPause to every script, as the player does when the app is paused.
		public static void Pause(bool paused)
		{
			foreach (MonoBehaviour mb in ActiveScripts())
			{
				MethodInfo m = FindMethod(mb.GetType(), "OnApplicationPause", paused);
				if (m != null)
					Invoke(mb, m, m.GetParameters().Length == 1 ? new object[] { paused } : null, false);
			}
		}

		static bool Live(MonoBehaviour mb)
		{
			return mb && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> ActiveScripts()
		{
			return ActiveObjects().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(Live).ToList();
		}

		internal static List<GameObject> ActiveObjects()
		{
			return objects.Where(g => g.activeInHierarchy && g.InScene).ToList();
		}

		static void DestroyPending()
		{
			List<Object> pending = pendingDestroy.ToList();
			pendingDestroy.Clear();
			foreach (Object o in pending)
			{
				GameObject go = o as GameObject;
				if (go != null)
				{
					go.Activate(false);
					Kill(go);
					go.transform.Adopt(null);
					continue;
				}
				Component c = o as Component;
				if (c != null)
				{
					if (c is MonoBehaviour)
						((MonoBehaviour)c).Activate(false);
					c.destroyed = true;
					c.gameObject.components.Remove(c);
					continue;
				}
				o.destroyed = true;
			}
		}

		static void Kill(GameObject go)
		{
			go.destroyed = true;
			objects.Remove(go);
			foreach (Component c in go.components)
				c.destroyed = true;
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>())
				mb.StopAllCoroutines();
			foreach (Transform child in go.transform.children)
				Kill(child.gameObject);
		}

		// A method of that name, of any access, with no parameter or one that takes the value.
		internal static MethodInfo FindMethod(Type type, string name, object value)
		{
			MethodInfo none = null;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name)
						continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && (value == null || ps[0].ParameterType.IsInstanceOfType(value)))
						return m;
					if (ps.Length == 0 && none == null)
						none = m;
				}
			}
			return none;
		}

		internal static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, null);
			if (m != null && m.GetParameters().Length == 0)
				Invoke(mb, m, null, true);
		}

		// A script's exception is logged and the frame goes on, as in Unity.
		internal static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args, bool startsCoroutine)
		{
			ParameterInfo[] ps = m.GetParameters();
			if (args != null && args[0] == null && ps[0].ParameterType.IsValueType)
				args[0] = Activator.CreateInstance(ps[0].ParameterType);
			try
			{
				object result = m.Invoke(mb, args);
				if (startsCoroutine && result is System.Collections.IEnumerator)
					mb.StartCoroutine((System.Collections.IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}
	}

	public static class Time
	{
		public static float time;
		public static float deltaTime = Engine.FrameTime;
		public static float timeScale = 1;
	}

	public static class Debug
	{
		// What the scripts logged, for the host to read.
		public static List<string> messages = new List<string>();

		public static void Log(object message) { Write("Log", message); }
		public static void LogWarning(object message) { Write("Warning", message); }
		public static void LogError(object message) { Write("Error", message); }

		// Names the first method of the game's where it was thrown.
		public static void LogException(Exception e)
		{
			MethodBase at = new System.Diagnostics.StackTrace(e).GetFrames().Select(f => f.GetMethod()).First(m => m.DeclaringType.Assembly != typeof(object).Assembly);
			Write("Exception", e.GetType().Name + ": " + e.Message + " in " + at.DeclaringType.Name + "." + at.Name);
		}

		static void Write(string kind, object message)
		{
			messages.Add(kind + ": " + message);
			System.Console.Error.WriteLine(kind + ": " + message);
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
		/// <summary>
		/// Only a stored flag here; in Unity, setting it locks and hides the cursor.
		/// </summary>
		public static bool lockCursor;
	}

	public static class Application
	{
		/// <summary>
		/// Setting this has no effect here: Engine always steps fixed frames of 1/30 s, whereas
		/// Unity aims the player's frame rate at this value.
		/// </summary>
		public static int targetFrameRate = -1;
		/// <summary>
		/// A fixed value in this stub; Unity reports the platform the player actually runs on.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxEditor;
		public static string loadedLevelName = "";
		// Scenes are not written: loading records the level and brings no objects.
		public static List<string> loadedLevels = new List<string>();

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			loadedLevels.Add(name);
		}

		public static void LoadLevelAdditive(string name)
		{
			loadedLevels.Add(name);
		}
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) { return values.ContainsKey(key) && values[key] is int ? (int)values[key] : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0) { return values.ContainsKey(key) && values[key] is float ? (float)values[key] : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return values.ContainsKey(key) && values[key] is string ? (string)values[key] : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// Does nothing here. The values live only in the in-memory dictionary and are lost when
		/// the process ends, whereas Unity writes them to disk.
		/// </summary>
		public static void Save() { }
	}
}
