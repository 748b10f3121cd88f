// Plain stand-in for the Unity engine, which doesn't run here: only the members TELREVIK calls,
// plus what a host (the example, the tests) needs to play Unity's part (driving a GameObject's
// components the way Unity does, private MonoBehaviour methods included).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Debug
	{
		public static event Action<string> Logged;
		public static void Log(object message) { Write("Log", message); }
		public static void LogWarning(object message) { Write("Warning", message); }
		public static void LogError(object message) { Write("Error", message); }
		public static void LogException(Exception exception) { Write("Exception", exception); }
		static void Write(string kind, object message)
		{
			var line = kind + ": " + message;
			Console.Error.WriteLine(line);
			Logged?.Invoke(line);
		}
	}

	public class Object
	{
		public string name { get; set; }
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class GameObject : Object
	{
		readonly List<Component> _components = new List<Component>();
		public static readonly List<GameObject> All = new List<GameObject>();

		public GameObject(string name = null)
		{
			this.name = name;
			All.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return _components.Find(c => c is T) as T;
		}

		// As Unity does: calls the named method, public or private, on every component that has it.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in _components.ToArray()) {
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
