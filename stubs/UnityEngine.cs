// Stand-in for the Unity engine: a plain scene, with only the members that are called.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static List<Object> scene = new ();
		public string name;
		public bool kept;

		public Object () { scene.Add (this); }
		/// <summary>
		/// Builds a bare GameObject named with "(Clone)" and copies nothing, giving null for any T
		/// other than GameObject; Unity clones the original with its components and children.
		/// </summary>
		public static T Instantiate<T> (T original) where T : Object { return new GameObject (original.name + "(Clone)") as T; }
		public static T FindObjectOfType<T> () where T : Object { return scene.Find (found => found is T) as T; }
		public static void DontDestroyOnLoad (Object target) { target.kept = true; }
		/// <summary>
		/// Removes at once; Unity destroys at the end of the frame.
		/// </summary>
		public static void Destroy (Object target) { scene.RemoveAll (found => found == target || found is Component component && component.gameObject == target); }
	}

	public class GameObject : Object
	{
		public Transform transform;

		public GameObject (string name = "GameObject") { this.name = name; transform = AddComponent<Transform> (); }

		public T AddComponent<T> () where T : Component, new () { return new T { name = name, gameObject = this }; }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return this as Transform ?? gameObject.transform; } }
	}

	public class MonoBehaviour : Component {}
	public class Canvas : Component {}
	public class RectTransform : Transform {}

	public class Transform : Component
	{
		List<Transform> children = new ();
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation;

		public Transform GetChild (int index) { return children [index]; }
		public void SetParent (Transform parent) { (this.parent = parent).children.Add (this); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return $"({x}, {y}, {z})"; }
	}

	public struct Quaternion
	{
		public float w;
		public static Quaternion identity = new Quaternion { w = 1 };
	}

	public static class Random
	{
		public static int Range (int min, int max) { return System.Random.Shared.Next (min, max); }
	}
}

namespace UnityEngine.UI {}
