// Stand-in for the Unity engine: one open scene whose live objects get messages by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		protected static List<Object> live = new List<Object>();

		public static Object FindObjectOfType(Type type) {
			return live.Find(type.IsInstanceOfType);
		}

		public static void DontDestroyOnLoad(Object target) {
		}

		/// <summary>
		/// Removes and calls OnDestroy at once; Unity defers destruction to the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(Object obj) {
			live.Remove(obj);
			obj.SendMessage("OnDestroy");
		}

		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class GameObject : Object {
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			live.Add(component);
			component.SendMessage("Awake");
			if (live.Contains(component)) component.SendMessage("Start");
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;

		public static void print(object message) {
			Console.WriteLine(message);
		}
	}
}
