// The game's start, playing the Unity player's part: it loads scene 0, then each line on standard input is one frame.
// "esc" presses Escape, "click X Y" clicks that point in GUI coordinates (origin top left), anything else is a plain frame.
using System;
using UnityEngine;

public static class Player
{
	public static int scene;
	public static MonoBehaviour script;

	// scene 0 is the main menu, scene 1 the level pages; the inspector values are placeholders named after their fields
	public static void LoadLevel(int level)
	{
		// Both are set so the check after each frame sees no pending change.
		Application.loadedLevel = scene = level;
		script = level == 0 ? new menu() : new moveCmeraMenu();
		// Only public fields of exactly Texture or GUISkin get values; private textures come from
		// LoadMyResources.
		foreach (var field in script.GetType().GetFields())
			if (field.FieldType == typeof(Texture))
				field.SetValue(script, new Texture { name = field.Name });
			else if (field.FieldType == typeof(GUISkin))
				field.SetValue(script, new GUISkin { name = field.Name, customStyles = new GUIStyle[3] });
		script.SendMessage("Start");
	}

	public static void Frame(string line)
	{
		var words = line.Split(' ');
		// A "click" line needs two numbers after it, or indexing or parsing throws.
		Input.keyDown = words[0] == "esc" ? KeyCode.Escape : KeyCode.None;
		Input.mouseClick = words[0] == "click" ? (float.Parse(words[1]), float.Parse(words[2])) : null;
		GUI.drawn.Clear();
		script.SendMessage("Update");
		script.SendMessage("OnGUI");
		Console.WriteLine($"scene {scene} ({script.GetType().Name}):");
		foreach (var (name, rect) in GUI.drawn)
			Console.WriteLine($"  {name} {rect}");
		// A level asked for during a frame loads only after that frame's output.
		if (Application.loadedLevel != scene)
			LoadLevel(Application.loadedLevel);
	}

	static void Main()
	{
		LoadLevel(0);
		string line;
		while (!Application.quitCalled && (line = Console.ReadLine()) != null)
			Frame(line);
	}
}
