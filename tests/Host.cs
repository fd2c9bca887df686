using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share static state, as they do in the engine, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's part: each test starts from a fresh launch, and builds its objects as a scene
/// holds them.
/// </summary>
public abstract class Host
{
	protected Host()
	{
		// Earlier tests' coroutines run out before the clock starts again.
		Time.timeScale = 1;
		Time.Advance(1000);
		Time.time = 0;
		Time.deltaTime = 0.02f;
		PlayerPrefs.DeleteAll();
		Input.heldButtons.Clear();
		Input.heldMouseButtons.Clear();
		Input.keysDown.Clear();
		Input.touches = new Touch[0];
		Application.loadedLevel = -1;
		Application.loadedLevelName = null;
		Application.quitAsked = false;
		Application.openedURL = null;
		GUI.drawn.Clear();
		AudioListener.pause = false;
		loadingmanager.loading = false;
		camdegis.ba = false;
		arabaSurus.git = arabaSurus.don = 0;
		arabasurusdrift.git = arabasurusdrift1.git = arabasurusdrift1.don = 0;
		arabasurusdrift.frenle = arabasurusdrift1.frenle = false;
		finishdrift.point = finishdrift2.point = 0;
	}

	/// <summary>
	/// The script on an object of its own with a Rigidbody, its public fields set as a scene would:
	/// panels start hidden, textures are placeholders, other components sit on objects of their own.
	/// </summary>
	protected static T Make<T>(string name = "nesne") where T : Component, new()
	{
		var go = new GameObject(name);
		go.AddComponent<Rigidbody>();
		var script = go.AddComponent<T>();
		foreach (var field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.GetValue(script) != null)
				continue;
			var part = new GameObject(field.Name);
			if (field.FieldType == typeof(GameObject))
			{
				part.active = false;
				field.SetValue(script, part);
			}
			else if (field.FieldType == typeof(Transform))
				field.SetValue(script, part.transform);
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
				field.SetValue(script, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType).Invoke(part, null));
			else if (field.FieldType == typeof(Texture2D))
				field.SetValue(script, new Texture2D(1, 1));
		}
		return script;
	}

	protected static void Send(Component to, string message, object value = null) => to.gameObject.SendMessage(message, value);

	protected static Collider Hit(string name, string tag = "Untagged") => new GameObject(name) { tag = tag }.AddComponent<Collider>();

	// Holds Fire1 over a button for one frame, as a finger on the touch screen would.
	protected static void Hold<T>() where T : Component, new()
	{
		Input.heldButtons.Add("Fire1");
		Send(Make<T>(), "OnMouseOver");
	}

	// The wheel rpm that gives this speed, for the default 0.5 m wheel.
	protected static float Rpm(float kmh) => kmh * 1000 / (60 * 2 * Mathf.PI * 0.5f);
}
