// A plain stand-in for the Unity engine, not the engine itself: only the members that the menu
// scripts call, plus the few that the host in example/ needs to build the scene and feed a frame's
// input. Drawing, sound and scene loads are printed on standard output, one line each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		public bool activeSelf = true;

		public GameObject(string objectName)
		{
			name = objectName;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("PlayOneShot " + clip.name + (AudioListener.pause ? " (paused)" : string.Empty));
		}
	}

	public static class AudioListener
	{
		private static bool paused;

		public static bool pause
		{
			get { return paused; }
			set
			{
				if (paused != value)
				{
					Console.WriteLine("AudioListener.pause " + value);
				}
				paused = value;
			}
		}
	}

	public static class Screen
	{
		public static int width = 1280;

		public static int height = 720;
	}

	public static class Time
	{
		public const float deltaTime = 0.25f;
	}

	/// <summary>
	/// Ints by key, kept in a plain text file of key=value lines: the file named by the environment
	/// variable PLAYERPREFS, else PlayerPrefs.txt in the working folder.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static string Path
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt"; }
		}

		/// <summary>
		/// Reads the saved prefs, as the engine does when the game starts.
		/// </summary>
		public static void Load()
		{
			values.Clear();
			if (!File.Exists(Path))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(Path))
			{
				string[] pair = line.Split('=', 2);
				if (pair.Length == 2)
				{
					values[pair[0].Trim()] = int.Parse(pair[1].Trim(), CultureInfo.InvariantCulture);
				}
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(Path, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Stationary,
		Ended
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}

	/// <summary>
	/// The host sets touches and keyDown for each frame.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static KeyCode? keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#}, {3:0.#})", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1, 1, 1, 1); }
		}
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyleState
	{
		public Texture2D background;

		public Color textColor;
	}

	public class GUIStyle
	{
		public int fontSize;

		public FontStyle fontStyle;

		public GUIStyleState normal = new GUIStyleState();

		public GUIStyleState hover = new GUIStyleState();

		public GUIStyleState active = new GUIStyleState();
	}

	/// <summary>
	/// Prints one line for each thing drawn, with its screen rect. The host sets click, the GUI
	/// point clicked in this frame; the first button that holds it takes it.
	/// </summary>
	public static class GUI
	{
		private static readonly Stack<Vector2> groups = new Stack<Vector2>();

		public static Vector2? click;

		private static Rect OnScreen(Rect position)
		{
			foreach (Vector2 offset in groups)
			{
				position.x += offset.x;
				position.y += offset.y;
			}
			return position;
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine("label " + text.Replace("\n", "\\n") + " " + OnScreen(position));
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Rect screenRect = OnScreen(position);
			string face = text.Length > 0 ? text : style.normal.background?.name;
			Console.WriteLine("button " + face + " " + screenRect);
			if (click.HasValue && screenRect.Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image != null)
			{
				Console.WriteLine("texture " + image.name + " " + OnScreen(position));
			}
		}

		public static void BeginGroup(Rect position)
		{
			groups.Push(new Vector2(position.x, position.y));
		}

		public static void EndGroup()
		{
			groups.Pop();
		}
	}

	public static class Resources
	{
		/// <summary>
		/// Gives a Texture2D named after Resources/path.png beside the program, or null.
		/// </summary>
		public static Object Load(string path)
		{
			string file = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists(file) ? new Texture2D { name = System.IO.Path.GetFileNameWithoutExtension(file) } : null;
		}
	}

	public static class Application
	{
		public static bool quitRequested;

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void LoadLevel(string levelName)
		{
			Console.WriteLine("LoadLevel " + levelName);
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			quitRequested = true;
		}
	}
}
