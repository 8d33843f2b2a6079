// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		static List<GameObject> all = new List<GameObject>();
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		bool active = true;
		public string name;
		public string tag;
		public Transform transform = new Transform();

		public GameObject (string name)
		{
			this.name = name;
			all.Add(this);
		}
		public void SetActive (bool value)
		{
			active = value;
		}
		GameObject parent
		{
			get { return all.Find(g => g.transform == transform.parent); }
		}
		public bool activeInHierarchy
		{
			get { return active && (parent == null || parent.activeInHierarchy); }
		}
		bool isIn (GameObject root)
		{
			return this == root || parent != null && parent.isIn(root);
		}
		public static GameObject Find (string name)
		{
			return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return all.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}
		public T AddComponent<T> () where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T> ()
		{
			return components.OfType<T>().FirstOrDefault();
		}
		public T[] GetComponentsInChildren<T> ()
		{
			return all.Where(g => g.isIn(this) && g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
		}
		public void SendMessage (string methodName, params object[] args)
		{
			foreach (MonoBehaviour component in components)
			{
				// If no component has the method, this stub does nothing, whereas Unity's default
				// SendMessage reports that the message has no receiver.
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, args);
			}
		}
		public void BroadcastMessage (string methodName)
		{
			foreach (GameObject child in all.Where(g => g.isIn(this))) child.SendMessage(methodName);
		}
	}

	public class Transform
	{
		public Vector3 localPosition;
		public Transform parent;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public static class Resources
	{
		public static T Load<T> (string path) where T : Sprite, new()
		{
			// The sprite is named with the whole path here, as in Buttons/back, while a sprite
			// loaded by Unity carries its asset's own name.
			return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static float Range (float min, float max)
		{
			return min + (max - min) * random.Next(16777217) / 16777216f;
		}
		public static int Range (int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Mathf
	{
		public static float Ceil (float f)
		{
			return (float)Math.Ceiling(f);
		}
		public static int RoundToInt (float f)
		{
			return (int)Math.Round(f);
		}
	}
}
