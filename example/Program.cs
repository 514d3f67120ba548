// The start: dotnet run --project example -- <Script> [Field=Value…] [Message[:arg]…]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				System.Console.WriteLine("usage: <Script> [Field=Value…] [Message[:arg] | tap@x,y | drag@x1,y1,x2,y2 | beat@left|right[,first] | pause …]");
				return 1;
			}
			// Settings are the run of arguments containing '=' right after the script name, and
			// the first one without '=' ends it: in GameManager Volume=0.5 tap@1,2 Speed=3 only
			// Volume=0.5 is a setting, and Speed=3 is sent as an action.
			string[] settings = args.Skip(1).TakeWhile(a => a.Contains("=")).ToArray();
			MonoBehaviour script = Host.Start(args[0], settings);
			// One second runs after Start, before the first action.
			Engine.Run(1);
			foreach (string action in args.Skip(1 + settings.Length))
			{
				System.Console.WriteLine("> " + action);
				Host.Do(script, action);
			}
			// Only root objects are printed here; Print walks their children.
			foreach (GameObject go in Engine.objects.Where(g => g.transform.parent == null).ToList())
				Print(go, "");
			System.Console.WriteLine("loaded levels: " + string.Join(", ", Application.loadedLevels));
			System.Console.WriteLine("played clips: " + string.Join(", ", AudioSource.played.Select(c => c.name + " " + c.length + "s")));
			System.Console.WriteLine("frame rate: " + Application.targetFrameRate + ", time scale: " + Time.timeScale + ", Game Center view: " + iOSGameCenter.LastView);
			System.Console.WriteLine("world tour: " + Interface.isWorldTour + ", song: " + Interface.SongTitle);
			if (iTweenPath.paths != null)
				System.Console.WriteLine("iTween paths: " + string.Join(", ", iTweenPath.paths.Keys));
			ObjectiveGroup group = ControllerManager.GetControllerManager().ActiveGroup;
			if (group != null)
				foreach (Objective o in group.ActiveObjectives)
					System.Console.WriteLine("objective: target " + o.TotalTargetTime + "s, value " + o.Value + ", failed " + o.Failed + ", completed " + o.Completed);
			System.Console.WriteLine("PlayerPrefs: " + string.Join(", ", PlayerPrefs.values.Select(kv => kv.Key + "=" + kv.Value)));
			return 0;
		}

		/// <summary>
		/// One line per object, indented two spaces per level: "(inactive)" follows the object's
		/// own flag, position shows when not zero, scale when not 1,1,1, then each component's
		/// description.
		/// </summary>
		static void Print(GameObject go, string indent)
		{
			List<string> parts = new List<string> { indent + go.name };
			if (!go.activeSelf)
				parts.Add("(inactive)");
			if (go.transform.position != Vector3.zero)
				parts.Add("at " + go.transform.position);
			if (go.transform.localScale != new Vector3(1, 1, 1))
				parts.Add("scale " + go.transform.localScale);
			// GetComponentsInChildren also returns the children's components, so the filter keeps
			// only this object's own.
			foreach (Component c in go.GetComponentsInChildren<Component>().Where(c => c.gameObject == go))
				parts.Add(Describe(c));
			// Empty descriptions are dropped so they leave no extra spaces.
			System.Console.WriteLine(string.Join(" ", parts.Where(p => p != "")));
			for (int i = 0; i < go.transform.childCount; i++)
				Print(go.transform.GetChild(i).gameObject, indent + "  ");
		}

		/// <summary>
		/// Type checks run in order and the first match decides; enabled renderers, other engine
		/// components and scripts from other assemblies print nothing.
		/// </summary>
		static string Describe(Component c)
		{
			if (c is TextMesh)
				return "text \"" + ((TextMesh)c).text.Replace("\n", "\\n") + "\"";
			if (c is PackedSprite)
			{
				PackedSprite ps = (PackedSprite)c;
				return "[sprite " + ps.Sprite + (ps.Frames == null ? "" : " frames " + string.Join(",", ps.Frames)) + (ps.Animation == null ? "" : " anim " + ps.Animation)
					+ (ps.Playing ? " playing" : "") + (ps.hidden ? " hidden" : "") + " " + ps.color + (ps.FlipV ? " flipV" : "") + " size " + ps.Size + "]";
			}
			if (c is Renderer)
				return ((Renderer)c).enabled ? "" : "renderer off";
			if (c is UISprite)
				return "[UISprite " + ((UISprite)c).spriteName + "]";
			if (c is Camera)
				return "[camera renders " + ((Camera)c).renderCount + " " + ((Camera)c).replacementTag + (c.transform.lookingAt == Vector3.zero ? "" : " looking at " + ((Camera)c).transform.lookingAt) + "]";
			if (c is GUITexture)
				return "[GUITexture " + ((GUITexture)c).pixelInset + "]";
			if (!(c is MonoBehaviour) || c.GetType().Assembly != typeof(Options).Assembly)
				return "";
			// Shows public primitive, enum and string fields that differ from their type's
			// default, then the length of each array of non-asset elements: a BeatManager with two
			// completed beats prints <BeatManager beatsCompleted=2 buttonCounter=[2]>.
			IEnumerable<string> fields = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
				.Where(f => (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string)) && !Equals(f.GetValue(c), f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null))
				.Select(f => f.Name + "=" + f.GetValue(c))
				.Concat(c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.FieldType.IsArray && f.GetValue(c) != null && !typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType.GetElementType()))
				.Select(f => f.Name + "=[" + ((Array)f.GetValue(c)).Length + "]"));
			return "<" + c.GetType().Name + (fields.Any() ? " " + string.Join(" ", fields) : "") + ">";
		}
	}
}
