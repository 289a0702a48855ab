using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the engine's part for the main-menu scene and no more: builds its objects, starts the menu
/// script and runs one frame for each line of input.
/// </summary>
public class Scene
{
	private readonly GameObject[] aircraft = new[] { "Gunship", "BlackHawk", "Mi24", "Tiger", "F16" }.Select(name => new GameObject(name)).ToArray();

	private readonly GameObject[] buttons = new[] { "Play", "more1", "share1", "store1" }.Select(name => new GameObject(name)).ToArray();

	private int frame;

	public readonly MonoBehaviour Menu;

	/// <summary>
	/// Loads the saved prefs and sets up the script's component as the engine's serializer would.
	/// </summary>
	public Scene(string script)
	{
		PlayerPrefs.Load();
		AudioListener.pause = false;
		Application.quitRequested = false;
		GameObject menuObject = new GameObject("MainMenu");
		menuObject.AddComponent(typeof(AudioSource));
		Menu = (MonoBehaviour)menuObject.AddComponent(typeof(AppLevelData).Assembly.GetType(script, true));
		foreach (var field in Menu.GetType().GetFields().Where(field => field.FieldType == typeof(GUIStyle)))
		{
			field.SetValue(Menu, new GUIStyle());
		}
		Menu.GetType().GetField("Arr_Helicopters").SetValue(Menu, aircraft);
		foreach (GameObject button in buttons)
		{
			Menu.GetType().GetField(button.name).SetValue(Menu, button);
		}
		Menu.GetType().GetField("ClickSound").SetValue(Menu, new AudioClip { name = "click" });
	}

	/// <summary>
	/// Calls Start, then runs a frame for each line until the input ends or the application quits.
	/// </summary>
	public void Run(TextReader input)
	{
		Call("Start");
		string line;
		while (!Application.quitRequested && (line = input.ReadLine()) != null)
		{
			Frame(line);
		}
	}

	private void Frame(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : string.Empty;
		frame++;
		Console.WriteLine("frame " + frame);
		if (command == "click")
		{
			GUI.click = new Vector2(float.Parse(words[1]), float.Parse(words[2]));
		}
		else if (command == "touch")
		{
			Input.touches = new[] { new Touch { position = new Vector2(float.Parse(words[1]), float.Parse(words[2])), phase = Enum.Parse<TouchPhase>(words[3]) } };
		}
		else if (command == "escape")
		{
			Input.keyDown = KeyCode.Escape;
		}
		else if (command == "play" || command == "more" || command == "share" || command == "store")
		{
			// A tap reaches the 3D button only while it is shown.
			if (buttons.First(button => button.name.StartsWith(command, StringComparison.OrdinalIgnoreCase)).activeSelf)
			{
				Call(command);
			}
		}
		else if (command.Length > 0)
		{
			Console.Error.WriteLine("unknown input: " + line);
		}
		Call("Update");
		LeanTween.update();
		Call("OnGUI");
		GUI.click = null;
		Input.touches = new Touch[0];
		Input.keyDown = null;
		Console.WriteLine("active: " + string.Join(" ", aircraft.Concat(buttons).Where(item => item.activeSelf).Select(item => item.name)) + "; PlayerHelicopter " + AppLevelData.PlayerHelicopter);
	}

	private void Call(string method)
	{
		Menu.GetType().GetMethod(method).Invoke(Menu, null);
	}
}
