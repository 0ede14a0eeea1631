// Stand-in for the Unity engine, which is not rebuilt: only what the scripts call and the little the example needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removes the object at once, unlike Unity, which delays destruction until after the
		/// current Update loop; its scripts' pending invokes are dropped too.
		/// </summary>
		public static void Destroy(GameObject obj)
		{
			GameObject.scene.Remove(obj);
			Time.invokes.RemoveAll(i => i.script.gameObject == obj);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal void Call(string methodName, object value)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Collider : Component
	{
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		public void Invoke(string methodName, float time)
		{
			Time.invokes.Add((Time.time + time, this, methodName));
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		/// <summary>
		/// Components without the method are skipped silently, unlike Unity's default SendMessage,
		/// which logs an error when no component receives the message.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components.ToList()) component.Call(methodName, value);
		}
	}

	public static class Time
	{
		public static float time;
		internal static List<(float due, MonoBehaviour script, string method)> invokes = new List<(float, MonoBehaviour, string)>();

		public static void NextFrame(float deltaTime)
		{
			time += deltaTime;
			foreach (var i in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList())
				if (invokes.Remove(i)) i.script.Call(i.method, null);
			foreach (var obj in GameObject.scene.Where(o => o.activeSelf).ToList()) obj.SendMessage("Update");
		}
	}

	public static class Application
	{
		static string[] scenes = { "Garage", "off-Road_Day" };
		public static int loadedLevel;
		public static string loadedLevelName;
		public static bool isLoadingLevel;

		public static void LoadLevel(int index)
		{
			LoadLevel(scenes[index]);
		}

		public static void LoadLevel(string name)
		{
			if (!scenes.Contains(name))
			{
				Console.Error.WriteLine("Scene '" + name + "' is not in the build settings");
				return;
			}
			loadedLevel = Array.IndexOf(scenes, name);
			loadedLevelName = name;
			isLoadingLevel = true;
			Console.WriteLine("Loading " + name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
