// Plain stand-in for the Unity engine: no frames pass, so Invoke calls the method at once.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z);

	public record struct Color(float r, float g, float b) {
		public static Color white => new(1, 1, 1);
		public static Color gray => new(0.5f, 0.5f, 0.5f);
	}

	public class Transform {
		public Vector3 localPosition;
		public Vector3 localScale = new(1, 1, 1);
	}

	public class GameObject {
		public Transform transform = new();
		public bool activeSelf = true;
		private List<MonoBehaviour> components = new();

		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);
		/// <summary>
		/// A component without the method is skipped silently here, while Unity's SendMessage by
		/// default logs an error when no component receives it.
		/// </summary>
		public void SendMessage(string methodName) => components.ForEach(c => c.Invoke(methodName, 0));

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public void Invoke(string methodName, float time) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public static class PlayerPrefs {
		private static Dictionary<string, int> ints = new();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}
