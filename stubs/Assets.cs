// Stand-in for the Unity engine: assets, the Resources folder, input and rendering components (nothing is drawn or played).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		// The clips asked to be played, for the host to read: nothing is heard.
		public static List<AudioClip> played = new List<AudioClip>();

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			played.Add(clip);
		}
	}

	public class Font : Object { }
	public class Shader : Object { }
	public class iPhoneKeyboard { }

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		// Files under the Resources folder next to the program; a path with no file gives null, as in Unity.
		public static Object Load(string path)
		{
			string basePath = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string dir = Path.GetDirectoryName(basePath);
			if (!Directory.Exists(dir))
				return null;
			string file = Directory.GetFiles(dir, Path.GetFileName(basePath) + ".*").FirstOrDefault();
			if (file == null)
				return null;
			Object asset;
			// Only .txt, .json, .png and .wav files load here; Unity also loads other files, such
			// as .bytes or .xml as TextAssets, which give null here.
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".txt":
				case ".json":
					asset = new TextAsset { text = File.ReadAllText(file) };
					break;
				case ".png":
					byte[] png = File.ReadAllBytes(file);
					asset = new Texture2D(BigEndian(png, 16), BigEndian(png, 20));
					break;
				case ".wav":
					byte[] wav = File.ReadAllBytes(file);
					int byteRate = BitConverter.ToInt32(wav, 28);
					asset = new AudioClip { length = (float)BitConverter.ToInt32(wav, 40) / byteRate };
					break;
				default:
					return null;
			}
			asset.name = Path.GetFileName(path);
			return asset;
		}

		public static Object Load(string path, Type type)
		{
			Object asset = Load(path);
			return type.IsInstanceOfType(asset) ? asset : null;
		}

		/// <summary>
		/// Does nothing here; Unity frees unused assets and returns an AsyncOperation.
		/// </summary>
		public static void UnloadUnusedAssets() { }

		static int BigEndian(byte[] b, int at)
		{
			return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static bool held, down, up, moved;

		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButton(int button) { return button == 0 && (held || up); }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		// No keyboard here.
		public static bool GetKeyUp(KeyCode key) { return false; }

		/// <summary>
		/// The pressed mouse also appears here as finger 0; Unity on a desktop reports no touches
		/// for the mouse.
		/// </summary>
		public static Touch[] touches
		{
			get
			{
				if (!held && !up)
					return new Touch[0];
				TouchPhase phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : moved ? TouchPhase.Moved : TouchPhase.Stationary;
				return new Touch[] { new Touch { fingerId = 0, position = mousePosition, phase = phase } };
			}
		}

		// The host presses, moves and releases the mouse (one finger).
		public static void Press(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			held = down = true;
		}

		public static void Move(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			moved = true;
		}

		public static void Release()
		{
			up = held;
			held = false;
		}

		internal static void EndFrame()
		{
			down = moved = up = false;
		}
	}
}
