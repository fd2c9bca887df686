// Stand-in for the Unity engine's components, written for this project: not Unity. No physics,
// sound or rendering runs: the host sets what the physics would, and reads what was played.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component
	{
	}

	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		// Set by the host, as the physics would turn the wheel.
		public float rpm;
	}

	public class Collision
	{
		public readonly GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	public class Camera : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public float volume = 1;
		public bool isPlaying;

		public void Play() => isPlaying = true;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Animation : Behaviour
	{
		string played;

		public void Play(string animation) => played = animation;
		public bool IsPlaying(string name) => played == name;
	}

	public class Texture
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class GUISkin
	{
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class TextMesh : Component
	{
		public string text;
	}
}
