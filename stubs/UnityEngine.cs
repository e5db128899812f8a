// Stand-in for the Unity engine: only what the game's scripts call, and what the start needs to play the Unity player's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GameObject : Object { }
	public class GUIStyle { }
	public class GUISkin : Object { public GUIStyle[] customStyles; }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public enum KeyCode { None, Escape }
	public enum AndroidActivityIndicatorStyle { Large }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(float px, float py) { return px >= x && px < x + width && py >= y && py < y + height; }
		public override string ToString() { return $"({x:0}, {y:0}, {width:0}, {height:0})"; }
	}

	/// <summary>
	/// StartCoroutine here runs a coroutine to its end at once, unlike Unity, which resumes it over
	/// later frames.
	/// </summary>
	public class MonoBehaviour : Object
	{
		// runs the coroutine through its yields
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
		public static void print(object message) { Console.WriteLine(message); }
		// calls Start, Update or OnGUI by name, as the player does
		public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null); }
	}

	public static class Screen
	{
		public static int width = 800, height = 480;
	}

	public static class Input
	{
		// what the player hands on for this frame: the key pressed and the point clicked in GUI coordinates
		public static KeyCode keyDown;
		public static (float x, float y)? mouseClick;
		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}

	public static class GUI
	{
		public static GUISkin skin;
		// what was drawn this frame: texture names and button rects
		public static List<(string name, Rect rect)> drawn = new List<(string, Rect)>();
		public static void DrawTexture(Rect position, Texture image) { drawn.Add((image?.name, position)); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image?.name, style); }
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(("button " + text, position));
			return Input.mouseClick is (float x, float y) && position.Contains(x, y);
		}
	}

	public static class Application
	{
		// the level last asked for; the player loads it after the frame
		public static int loadedLevel;
		public static bool quitCalled;
		public static void LoadLevel(int index) { loadedLevel = index; }
		public static void Quit() { quitCalled = true; }
	}

	public static class Resources
	{
		// a texture named after its path, when the game's Resources folder holds that picture
		public static Object Load(string path, Type systemTypeInstance)
		{
			return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Texture2D { name = path } : null;
		}
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
		public static void StartActivityIndicator() { Console.WriteLine("activity indicator started"); }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Always the default here; Unity returns the stored value when the key exists.
		/// </summary>
		public static int GetInt(string key, int defaultValue) { return defaultValue; }
	}
}
