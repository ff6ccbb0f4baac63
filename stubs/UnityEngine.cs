// Stand-in for the Unity engine: a scene of named objects with components, and Debug.Log on standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component {
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		private static List<GameObject> scene = new List<GameObject>();
		private List<Component> components = new List<Component>();
		private string name;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) {
			return scene.Find(o => o.name == name);
		}

		/// <summary>
		/// Unlike Unity, this runs no Awake or OnEnable on the new component; it is only
		/// constructed with new and stored.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			components.Add(component);
			return component;
		}

		public Component GetComponent(string type) {
			return components.Find(c => c.GetType().Name == type);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class AndroidJavaObject {
	}

	public class AndroidJavaClass : AndroidJavaObject {
	}
}
