// Stand-in for the Unity engine's immediate-mode GUI and its math types, written for this project:
// not Unity. Nothing is rendered; each draw is recorded with the area offset and rotation in force.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public const float PI = 3.14159274f;

		public static float Abs(float f) => System.Math.Abs(f);
	}

	public sealed class Drawn
	{
		public Rect rect;
		public float angle;
		public Texture texture;
		public string text;
	}

	public static class GUI
	{
		public static GUISkin skin;
		// Host handle: what was drawn, in order.
		public static readonly List<Drawn> drawn = new List<Drawn>();
		internal static Vector2 areaOffset;
		internal static float angle;

		// Each OnGUI call starts with no area and no rotation, as the engine's does.
		internal static void BeginCall()
		{
			areaOffset = new Vector2(0, 0);
			angle = 0;
		}

		public static void DrawTexture(Rect position, Texture image) => Record(position, image, null);
		public static void Label(Rect position, string text) => Record(position, null, text);

		static void Record(Rect position, Texture image, string text)
		{
			position.x += areaOffset.x;
			position.y += areaOffset.y;
			drawn.Add(new Drawn { rect = position, angle = angle, texture = image, text = text });
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) => GUI.areaOffset = new Vector2(screenRect.x, screenRect.y);
		public static void EndArea() => GUI.areaOffset = new Vector2(0, 0);
	}

	public static class GUIUtility
	{
		// The pivot only moves the turned picture; the host reads the angle.
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.angle += angle;
	}
}
