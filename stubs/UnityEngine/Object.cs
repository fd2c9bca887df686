// Stand-in for the Unity engine's objects and messages, written for this project: not Unity.
// It holds only what the game's scripts call, each doing the plain thing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		// Takes the object out of play: it gets no more messages and compares equal to null.
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject go)
				go.active = false;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNone = (object)a == null || a.destroyed, bNone = (object)b == null || b.destroyed;
			return aNone || bNone ? aNone && bNone : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => ReferenceEquals(this, other);
		public override int GetHashCode() => base.GetHashCode();
	}

	public sealed class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public bool active = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject => this;
		public Animation animation => GetComponent<Animation>();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (var component in components)
				if (component is T found)
					return found;
			return null;
		}

		// Calls the named method, whatever its visibility, on every component of an active object;
		// a method that returns IEnumerator is started as a coroutine. The host sends the engine's
		// messages (Start, Update, OnMouseDown, OnTriggerEnter, ...) this way.
		public void SendMessage(string methodName, object value = null)
		{
			if (!active)
				return;
			foreach (var component in components.ToArray())
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null)
					continue;
				if (methodName == "OnGUI")
					GUI.BeginCall();
				var result = method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				if (result is IEnumerator routine)
					((MonoBehaviour)component).StartCoroutine(routine);
			}
		}

		public void SendMessageUpwards(string methodName, object value = null)
		{
			for (var t = transform; t != null; t = t.parent)
				t.gameObject.SendMessage(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string name => gameObject.name;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		// Unity 4's shorthand for the object's active flag.
		public bool active
		{
			get => gameObject.active;
			set => gameObject.active = value;
		}

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;
		public Transform parent;

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localEulerAngles = new Vector3(localEulerAngles.x + xAngle, localEulerAngles.y + yAngle, localEulerAngles.z + zAngle);
		}
	}

	public class MonoBehaviour : Behaviour
	{
		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float at;
		}

		static readonly List<Routine> waiting = new List<Routine>();

		// Runs the routine to its first yield; Time.Advance resumes it when its wait is over.
		public void StartCoroutine(IEnumerator routine) => Step(new Routine { owner = this, body = routine, at = Time.time });

		public static void print(object message) => Console.WriteLine(message);

		static void Step(Routine routine)
		{
			if (routine.owner.gameObject.destroyed || !routine.body.MoveNext())
				return;
			// Each wait counts from the moment the last one ended, so a long Advance steps through all.
			routine.at += routine.body.Current is WaitForSeconds wait ? wait.seconds : 0;
			waiting.Add(routine);
		}

		internal static void ResumeDue()
		{
			while (true)
			{
				Routine next = null;
				foreach (var routine in waiting)
					if (routine.at <= Time.time && (next == null || routine.at < next.at))
						next = routine;
				if (next == null)
					return;
				waiting.Remove(next);
				Step(next);
			}
		}
	}
}
