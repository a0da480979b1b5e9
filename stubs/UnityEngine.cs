// Stand-in for the Unity engine, which can't be had here: only the members that LibSplinkAdScript
// and the example (playing Unity's part) use. It draws nothing and runs no player loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public string name { get; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has one, with
		/// value as its argument when it takes one.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
			}
		}
	}

	/// <summary>
	/// Stands in for Unity's console: a logged exception goes to standard error.
	/// </summary>
	public static class Debug
	{
		public static void LogException(Exception exception)
		{
			Console.Error.WriteLine(exception);
		}
	}

	/// <summary>
	/// Stands in for Unity's bridge to Java: the Java class is the stand-in in stubs/ of the same
	/// full name; where there is none, the constructor throws, as on a platform without it.
	/// </summary>
	public class AndroidJavaObject
	{
		private readonly object javaObject;

		public AndroidJavaObject(string className)
		{
			javaObject = Activator.CreateInstance(typeof(AndroidJavaObject).Assembly.GetType(className, true));
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			return (ReturnType)javaObject.GetType().GetMethod(methodName).Invoke(javaObject, args);
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		private UnityAction listeners;

		public void AddListener(UnityAction call)
		{
			listeners += call;
		}

		public void Invoke()
		{
			listeners?.Invoke();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; }
	}

	public class Button : Component
	{
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
	}
}
