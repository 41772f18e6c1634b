// Stands in for the Unity engine: what MolduraEscalavel calls, played by example/Program.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Texture {}
public enum KeyCode { Escape }
public record struct Color(float r, float g, float b, float a);
public record struct Rect(float x, float y, float width, float height);
public static class Screen { public static int width, height; }
public static class Time { public static float deltaTime; }
public static class Application { public static void Quit () => Environment.Exit(0); }
public static class Input {
	public static string inputString;
	/// <summary>
	/// Compares the typed line with the key's name, where Unity reads the keyboard.
	/// </summary>
	public static bool GetKeyDown (KeyCode key) => inputString == key.ToString();
}
public static class GUI {
	public static Color color;
	// Prints in place of the renderer.
	public static void DrawTexture (Rect position, Texture image) => Console.WriteLine(position + " alpha " + color.a);
}
public class AnimationCurve(float start, float end) {
	public float Evaluate (float time) => start + (end - start) * Math.Clamp(time, 0f, 1f);
}
public class MonoBehaviour {
	List<IEnumerator> routines = new();
	/// <summary>
	/// Yielded values are ignored, so each yield waits one frame, unlike Unity's WaitForSeconds.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
	public void SendMessage (string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	// One frame: Update, each coroutine to its next yield, OnGUI.
	public void Frame () {
		SendMessage("Update");
		routines.RemoveAll(routine => !routine.MoveNext());
		SendMessage("OnGUI");
	}
}
