// Stand-in for the Unity engine (not Unity's code): objects, components and the transform
// hierarchy, with only the members that the game's scripts call (and a few that the host needs to
// build a scene). No renderer: nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>Destroys the object at the end of the current frame.</summary>
		public static void Destroy(Object obj)
		{
			PlayerLoop.Destroy(obj);
		}

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o && this == o;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		bool activeFlag = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<RectTransform>();
			PlayerLoop.Register(this);
		}

		public Transform transform { get; }

		public bool activeSelf => activeFlag;

		public bool activeInHierarchy => activeFlag && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		// The engine's old property: read, it tells whether the object is active in the hierarchy.
		public bool active
		{
			get => activeInHierarchy;
			set => activeFlag = value;
		}

		public void SetActive(bool value)
		{
			activeFlag = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour behaviour)
				behaviour.Bind();
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		internal IEnumerable<Component> Components => components;

		/// <summary>Finds an active object of the loaded scene by name.</summary>
		public static GameObject Find(string name)
		{
			return PlayerLoop.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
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
		internal bool started;
		internal Action start, update;

		// The engine calls the script's own Start and Update methods, whatever their access.
		internal void Bind()
		{
			start = Method("Start");
			update = Method("Update");
		}

		Action Method(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			return method is null ? null : (Action)Delegate.CreateDelegate(typeof(Action), this, method);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(this, routine);
		}
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		float angle;

		/// <summary>Setting it moves the object last among its new parent's children.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Vector3 localPosition { get; set; }

		// The cards turn in the screen's plane only, about z.
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			angle = (angle + zAngle) % 360f;
		}

		public Vector3 right => new Vector3(MathF.Cos(angle * MathF.PI / 180f), MathF.Sin(angle * MathF.PI / 180f), 0f);
	}

	public class RectTransform : Transform
	{
	}
}
