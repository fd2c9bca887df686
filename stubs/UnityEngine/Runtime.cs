// Stand-in for the Unity engine's application, time, input and saved settings, written for this
// project: not Unity. Scenes are not loaded; what the scripts ask for is recorded for the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		// The last scene asked for, by index or by name.
		public static int loadedLevel;
		public static string loadedLevelName;
		public static bool quitAsked;
		public static string openedURL;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			loadedLevelName = null;
		}

		public static void LoadLevel(string name)
		{
			loadedLevel = -1;
			loadedLevelName = name;
		}

		public static void Quit() => quitAsked = true;
		public static void OpenURL(string url) => openedURL = url;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float timeScale = 1;
		public static float time;

		// Host handle: lets seconds pass; game time moves by them times timeScale, and the
		// coroutines whose wait is over resume.
		public static void Advance(float seconds)
		{
			time += seconds * timeScale;
			MonoBehaviour.ResumeDue();
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public enum KeyCode
	{
		Escape = 27,
		C = 99
	}

	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended, Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		// Set by the host, as the device would: what is held, pressed this frame, touched, tilted.
		public static readonly HashSet<string> heldButtons = new HashSet<string>();
		public static readonly HashSet<int> heldMouseButtons = new HashSet<int>();
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;

		public static bool GetButton(string buttonName) => heldButtons.Contains(buttonName);
		public static bool GetMouseButton(int button) => heldMouseButtons.Contains(button);
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}
}
