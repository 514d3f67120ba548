// The host's part: builds the objects a scene would hold, fills the inspector fields, delivers messages and touches.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Example
{
	/// <summary>
	/// Start builds one of two scenes with every top object inactive, puts the named script on its
	/// object, applies the settings and only then activates them; Do later drives the running
	/// scene. BuildFrontend sets the static Root and BuildGame clears it, and Start places a script
	/// no builder made under Root.
	/// </summary>
	public static class Host
	{
		/// <summary>
		/// Layer of the touch-ghost colliders; 8 is the bit that GuiUtils.GuiUtilityLayer.FRONTEND
		/// (1 &lt;&lt; 8) selects in a mask.
		/// </summary>
		const int FrontendLayer = 8;

		static readonly string[] GameScripts = { "TapButton", "GameManager", "ScoreManager", "HypeManager", "CharacterManager" };

		// Sub-screen prefabs and the scripts they hold, as the scene's inspector links them.
		static readonly Dictionary<string, Type> PrefabScripts = new Dictionary<string, Type>
		{
			{ "AudioPrefab", typeof(OptionsSlider) },
			{ "CreditsPrefab", typeof(OptionsCredits) },
			{ "QualityPrefab", typeof(OptionsSliderQuality) },
			{ "LanguagePrefab", typeof(SelectLanguage) },
			{ "comboCounter", typeof(CountUp) },
		};

		// Components a script finds on its own object.
		static readonly Dictionary<Type, Type[]> OwnComponents = new Dictionary<Type, Type[]>
		{
			{ typeof(Customize), new[] { typeof(SpriteAlphaControl) } },
			{ typeof(NextLevelInfo), new[] { typeof(PackedSprite) } },
			{ typeof(ResolutionAdjust), new[] { typeof(PackedSprite), typeof(GUITexture) } },
			{ typeof(CountUp), new[] { typeof(TextMesh) } },
		};

		/// <summary>
		/// Frontend root, or null after BuildGame, so in the game scene a script Start has to
		/// create sits at the top level.
		/// </summary>
		static GameObject Root;

		// Builds the scene the script lives in, puts the script on its object with its fields filled and starts it.
		public static MonoBehaviour Start(string script, params string[] settings)
		{
			Engine.Reset();
			// Looked up as a full type name in the game's assembly (the one holding Options); the
			// game scripts have no namespace, so a bare name like BeatManager resolves.
			Type type = typeof(Options).Assembly.GetType(script);
			if (type == null || !typeof(MonoBehaviour).IsAssignableFrom(type))
				throw new ArgumentException("No script named " + script);
			List<GameObject> scene = GameScripts.Contains(script) ? BuildGame() : BuildFrontend();
			// Reuses the object a builder already gave the script, e.g. GameManager on
			// gameManager; any other script gets a new object below.
			GameObject go = scene.FirstOrDefault(g => g.GetComponent(script) != null);
			if (go == null)
			{
				go = Inactive(script, Root == null ? null : Root.transform);
				Fill(Add(go, type));
				scene.Add(go);
			}
			MonoBehaviour mb = (MonoBehaviour)go.GetComponent(script);
			// Settings land while every listed object is still inactive, before the loop below
			// switches them on.
			foreach (string setting in settings)
				Set(mb, setting);
			foreach (GameObject g in scene)
				g.SetActive(true);
			return mb;
		}

		static List<GameObject> BuildFrontend()
		{
			List<GameObject> scene = new List<GameObject>();
			GameObject camera = Inactive("MainCamera", null);
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3(0, 0, -10);
			Camera cam = camera.AddComponent<Camera>();
			GameObject guiCamera = Inactive("GuiCamera", null);
			guiCamera.transform.position = new Vector3(0, 0, -10);

			GameObject fade = Inactive("Fade", null);
			fade.tag = "Fade";
			fade.AddComponent<PackedSprite>().SetSprite("Fade");
			fade.AddComponent<FadeController>();

			GameObject levels = Inactive("LevelManager", null);
			levels.tag = "LevelManager";
			levels.AddComponent<LevelManager>();

			GameObject toGame = Inactive("ToGame", null);
			toGame.AddComponent<CustomizeAnimations>();

			Root = Inactive("Frontend", null);
			GuiController gc = Root.AddComponent<GuiController>();
			FrontendController fe = Root.AddComponent<FrontendController>();
			Root.AddComponent<InputController>();
			gc.GuiCamera = guiCamera.AddComponent<Camera>();
			fe.GuiCamera = gc.GuiCamera;
			// One prefab per Screens name in Enum.GetNames order (by value), so a name X becomes
			// prefab XScreen at the index of X.
			fe.ScreenPrefabs = Enum.GetNames(typeof(FrontendController.Screens)).Select(n => Prefab(n + "Screen")).ToArray();

			// The touch-ghost: colliders named 0-7 in a row across the middle, 31 (Back) at the top.
			GameObject ghost = Child(Root, "TouchGhost");
			gc.TGhost = ghost.AddComponent<TouchGhost>();
			gc.TGhost.GC = gc;
			gc.TGhost.CustomizeMenuContainer = Enumerable.Range(0, 8).Select(i => Inactive("Menu" + i, ghost.transform)).ToArray();
			// Collider i sits at x = i*100 - 350, so 0 is at -350 and 7 at 350; 90-wide boxes 100
			// apart leave 10-unit gaps.
			for (int i = 0; i < 8; i++)
				Collider(ghost, i.ToString(), new Vector3(i * 100 - 350, 0, 0));
			Collider(ghost, "31", new Vector3(0, 200, 0));
			GameObject models = Child(Root, "PseudoFab");
			gc.PseudoFab = models.AddComponent<PseudoFab>();
			gc.PseudoFab.customizableModels = new[] { Child(models, "Model0").AddComponent<CustomizableModel>(), Child(models, "Model1").AddComponent<CustomizableModel>() };

			scene.AddRange(new[] { camera, guiCamera, fade, levels, toGame, Root });
			return scene;
		}

		static List<GameObject> BuildGame()
		{
			Root = null;
			List<GameObject> scene = new List<GameObject>();
			foreach (string name in new[] { "hypeManager", "GUIObject", "beatManager", "comboManager", "tauntManager" })
				scene.Add(Inactive(name, null));
			// scene[0] to scene[4] follow the order of the names above; reordering that array
			// moves each manager onto the wrong object.
			scene[0].AddComponent<HypeManager>();
			scene[1].AddComponent<GUIScript>();
			scene[2].AddComponent<BeatManager>();
			scene[3].AddComponent<ComboManager>();
			scene[4].AddComponent<TauntManager>();
			GameObject meter = Inactive("AttentionMeter", null);
			meter.tag = "AttentionMeter";
			meter.AddComponent<AttentionMeter>();
			GameObject container = Inactive("container", null);
			container.tag = "container";
			GameObject score = Inactive("scoreManager", null);
			score.AddComponent<ScoreManager>();
			GameObject game = Inactive("gameManager", null);
			game.AddComponent<GameManager>();
			// These names must match the game scripts' lookups: BeatObject finds beatManager, and
			// BeatManager finds comboManager, leftButton and rightButton.
			scene.AddRange(new[] { meter, container, score, game, Button("leftButton", 0, -3), Button("rightButton", 1, 3) });
			return scene;
		}

		/// <summary>
		/// Key 0 (left) sits at x -3 and key 1 (right) at x 3, matching BeatManager's per-button
		/// index; the slider's stops stop0 to stop2 sit at local y 2, 1 and 0.
		/// </summary>
		static GameObject Button(string name, int key, float x)
		{
			GameObject button = Inactive(name, null);
			button.transform.position = new Vector3(x, -2, 0);
			button.AddComponent<PackedSprite>();
			button.AddComponent<UISprite>();
			GameObject slider = Child(button, "slider");
			slider.AddComponent<PackedSprite>();
			for (int i = 0; i < 3; i++)
				Child(slider, "stop" + i).transform.localPosition = new Vector3(0, 2 - i, 0);
			Child(button, "TapSprite").AddComponent<PackedSprite>();
			Child(button, "TapGlow").AddComponent<PackedSprite>();
			TapButton tb = button.AddComponent<TapButton>();
			tb.key = key;
			Fill(tb);
			return button;
		}

		// Queues a beat as the level's beat map would place it.
		public static BeatObject Beat(EDIRECTION direction, bool firstInContainer)
		{
			GameObject go = new GameObject("beat");
			BeatObject beat = go.AddComponent<BeatObject>();
			beat.directionToGo = direction;
			beat.firstInContainer = firstInContainer;
			beat.duration = 0.2f;
			return beat;
		}

		static GameObject Inactive(string name, Transform parent)
		{
			GameObject go = new GameObject(name);
			go.SetActive(false);
			if (parent != null)
				go.transform.parent = parent;
			return go;
		}

		static GameObject Child(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go;
		}

		static void Collider(GameObject parent, string name, Vector3 position)
		{
			GameObject go = Child(parent, name);
			go.layer = FrontendLayer;
			go.transform.localPosition = position;
			go.AddComponent<BoxCollider>().size = new Vector3(90, 90, 1);
		}

		static GameObject Prefab(string name)
		{
			return Engine.MakePrefab(new GameObject(name));
		}

		/// <summary>
		/// Components the script expects on its own object go on first, e.g. PackedSprite and
		/// GUITexture before ResolutionAdjust, so they exist when the script is added.
		/// </summary>
		static Component Add(GameObject go, Type type)
		{
			Type[] own;
			if (OwnComponents.TryGetValue(type, out own))
				foreach (Type t in own)
					AddComponent(go, t);
			return AddComponent(go, type);
		}

		static Component AddComponent(GameObject go, Type type)
		{
			return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
		}

		// Each public object field that is empty gets what the scene's inspector would link.
		static void Fill(Component script)
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				// Skips fields declared outside the script's assembly, such as those of engine
				// base classes, fields already set, and CurrentScreen.
				if (f.DeclaringType.Assembly != script.GetType().Assembly || f.GetValue(script) != null || f.Name == "CurrentScreen")
					continue;
				if (f.FieldType.IsArray)
				{
					Type e = f.FieldType.GetElementType();
					if (!typeof(Object).IsAssignableFrom(e))
						continue;
					// Arrays of engine objects always get 8 entries named after the field plus
					// index, so a field stars gets stars0 to stars7; arrays of other element types
					// stay untouched.
					Array a = Array.CreateInstance(e, 8);
					for (int i = 0; i < 8; i++)
						a.SetValue(Linked(script.gameObject, f.Name + i, e, i), i);
					f.SetValue(script, a);
				}
				else if (typeof(Object).IsAssignableFrom(f.FieldType))
					f.SetValue(script, Linked(script.gameObject, f.Name, f.FieldType, 0));
			}
		}

		/// <summary>
		/// Text assets come from Resources (null without a file of that name), other non-component
		/// assets from their parameterless constructor, names in PrefabScripts get a filled prefab,
		/// and anything else becomes a child named after the field at local x = index.
		/// </summary>
		static Object Linked(GameObject owner, string name, Type type, int index)
		{
			if (type == typeof(TextAsset))
				return Resources.Load(name, type);
			if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
				return (Object)Activator.CreateInstance(type);
			Type script;
			if (PrefabScripts.TryGetValue(name, out script))
			{
				GameObject prefab = Prefab(name);
				Fill(Add(prefab, script));
				return prefab;
			}
			GameObject go = Child(owner, name);
			go.transform.localPosition = new Vector3(index, 0, 0);
			if (type == typeof(GameObject))
				return go;
			if (type == typeof(Transform))
				return go.transform;
			return Add(go, type);
		}

		// Field=Value on the script when it has that field, Component.field=… on its object or the engine (Screen.width=…), otherwise in PlayerPrefs.
		static void Set(MonoBehaviour mb, string setting)
		{
			// Splits at the first '=' only, so a value may hold '='; a setting without '=' throws
			// at kv[1].
			string[] kv = setting.Split(new[] { '=' }, 2);
			FieldInfo f = mb.GetType().GetField(kv[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (f != null)
			{
				f.SetValue(mb, Convert(kv[1], f.FieldType));
				return;
			}
			// Exactly two dotted parts name a component on the script's object by type name, or
			// else a UnityEngine type whose static field is set, as in Screen.width=1024; other
			// names skip to PlayerPrefs.
			string[] member = kv[0].Split('.');
			Component owner = member.Length == 2 ? mb.GetComponent(member[0]) : null;
			Type type = owner != null ? owner.GetType() : member.Length == 2 ? typeof(Screen).Assembly.GetType("UnityEngine." + member[0]) : null;
			FieldInfo field = type == null ? null : type.GetField(member[1]);
			if (field != null)
			{
				field.SetValue(owner, Convert(kv[1], field.FieldType));
				return;
			}
			int i;
			float v;
			// Unmatched names are stored as int if possible, then as invariant float, then as
			// string: Difficulty=2 stores an int, Volume=0.5 a float.
			if (int.TryParse(kv[1], out i))
				PlayerPrefs.SetInt(kv[0], i);
			else if (float.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				PlayerPrefs.SetFloat(kv[0], v);
			else
				PlayerPrefs.SetString(kv[0], kv[1]);
		}

		static object Convert(string value, Type type)
		{
			if (type.IsEnum)
				return Enum.Parse(type, value, true);
			// Named by a static Color property, with its case as written, such as red.
			if (type == typeof(Color))
				return typeof(Color).GetProperty(value).GetValue(null);
			// Comma-separated invariant floats, as in 1,2,3; a Vector2 reads the first two.
			float[] xyz = type == typeof(Vector3) || type == typeof(Vector2) ? value.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray() : null;
			if (type == typeof(Vector3))
				return new Vector3(xyz[0], xyz[1], xyz[2]);
			if (type == typeof(Vector2))
				return new Vector2(xyz[0], xyz[1]);
			if (type == typeof(Level))
				return LevelManager.GetInstance().GetLevelFromName("Levels/" + value);
			return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		// A message to the script's object (or "object.Message"), a touch or a beat; then a second of frames.
		public static void Do(MonoBehaviour script, string action)
		{
			string[] at = action.Split('@');
			// The direction parses case-sensitively here, and a trailing ,first sets
			// firstInContainer: beat@left,first gives (left, true).
			if (at[0] == "beat")
				Beat((EDIRECTION)Enum.Parse(typeof(EDIRECTION), at[1].Split(',')[0]), at[1].EndsWith(",first"));
			else if (at.Length == 2)
			{
				float[] n = at[1].Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
				switch (at[0])
				{
					case "tap":
						Input.Press(n[0], n[1]);
						Engine.Frame();
						Input.Release();
						break;
					case "wait":
						Engine.Run(n[0]);
						break;
					case "drag":
						Input.Press(n[0], n[1]);
						Engine.Frame();
						Input.Move(n[2], n[3]);
						Engine.Frame();
						Input.Release();
						break;
				}
			}
			else if (action == "pause")
				Engine.Pause(true);
			else
				Send(script, action);
			// Every action ends with one more second, so wait@2 advances three in all.
			Engine.Run(1);
		}

		static void Send(MonoBehaviour script, string action)
		{
			// Splits at the first ':' so the argument may hold ':'; with exactly two dotted parts
			// the object is found by name, otherwise the script's own object gets the last part as
			// message.
			string[] parts = action.Split(new[] { ':' }, 2);
			string[] target = parts[0].Split('.');
			GameObject go = target.Length == 2 ? GameObject.Find(target[0]) : script.gameObject;
			string message = target[target.Length - 1];
			// Only scripts on that object itself count, and the overload with the fewest
			// parameters, at least one, wins.
			MethodInfo m = go.GetComponentsInChildren<MonoBehaviour>().Where(c => c.gameObject == go)
				.SelectMany(c => c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				.Where(x => x.Name == message && x.GetParameters().Length > 0).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			// No argument, or no method with parameters, sends the bare message and drops any
			// argument.
			if (parts.Length == 1 || m == null)
			{
				go.SendMessage(message);
				return;
			}
			ParameterInfo[] ps = m.GetParameters();
			object arg = Convert(parts[1], ps[0].ParameterType);
			// A one-parameter method gets the converted argument via SendMessage; longer ones are
			// invoked on the declaring component with 0, false or null filling the rest, so Foo:3
			// calls Foo(int, bool) as Foo(3, false).
			if (ps.Length == 1)
				go.SendMessage(message, arg);
			else
				m.Invoke(go.GetComponent(m.DeclaringType.Name), new[] { arg }.Concat(ps.Skip(1).Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)).ToArray());
		}
	}
}
