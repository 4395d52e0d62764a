// Stand-in for the Unity engine (UnityEngine): only the members this project calls, plus Engine, the
// frame step that the example and the tests call where the engine would run its loop. It draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable 660 , 661
	public class Object
	{
		internal bool destroyed , kept;

		// Like the engine's, the test is false for a destroyed object, and for a component that the
		// engine did not make (made with new, not AddComponent); such an object also equals null.
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o , null) && !o.destroyed && (o is GameObject || ((Component)o).gameObject);
		}

		public static bool operator ==(Object a , Object b)
		{
			return !a && !b || ReferenceEquals(a , b) && a;
		}

		public static bool operator !=(Object a , Object b)
		{
			return !(a == b);
		}

		public static void DontDestroyOnLoad(Object o)
		{
			o.kept = true;
		}

		public static T FindObjectOfType<T>() where T : Component
		{
			return Engine.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x , y , z;

		public Vector3(float x , float y , float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static NetworkReachability internetReachability;
		public static string loadedLevelName;

		/// <summary>
		/// Drops every object that DontDestroyOnLoad did not keep, then makes one object a component
		/// that Engine.scenes lists for the scene.
		/// </summary>
		public static void LoadLevel(string name)
		{
			foreach(GameObject o in Engine.objects.ToArray())
			{
				if(!o.kept)
				{
					o.destroyed = true;
					o.components.ForEach(c => c.destroyed = true);
					Engine.objects.Remove(o);
				}
			}

			loadedLevelName = name;
			Engine.loaded.Add(name);
			Console.WriteLine("[scene] " + name);

			Type[] types;
			if(Engine.scenes.TryGetValue(name , out types))
			{
				foreach(Type type in types)
				{
					new GameObject(type.Name).AddComponent(type);
				}
			}
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static KeyCode[] down = new KeyCode[0];

		public static bool GetKeyDown(KeyCode key)
		{
			return Array.IndexOf(down , key) >= 0;
		}
	}

	public static class Debug
	{
		public static List<string> logged = new List<string>();

		public static void Log(object message)
		{
			logged.Add("" + message);
			Console.WriteLine("[log] " + message);
		}
	}

	/// <summary>
	/// The engine's loop, stepped by hand: the scenes by name, what was loaded, and one frame at a time.
	/// </summary>
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		public static Dictionary<string , Type[]> scenes = new Dictionary<string , Type[]>();
		public static List<string> loaded = new List<string>();

		/// <summary>
		/// Start once on each live behaviour that has not started, then Update on each started one,
		/// with the keys given down for this frame.
		/// </summary>
		public static void Frame(float deltaTime , params KeyCode[] keysDown)
		{
			Time.deltaTime = deltaTime;
			Input.down = keysDown;
			foreach(MonoBehaviour b in Behaviours())
			{
				if(b && !b.started)
				{
					b.started = true;
					Call(b , "Start");
				}
			}
			foreach(MonoBehaviour b in Behaviours())
			{
				if(b && b.started)
				{
					Call(b , "Update");
				}
			}
			Input.down = new KeyCode[0];
		}

		/// <summary>
		/// Frames of the given step for the given seconds, with the keys down in each.
		/// </summary>
		public static void Run(float seconds , float step , params KeyCode[] keysDown)
		{
			for(int i = (int)Math.Round(seconds / step); i > 0; i--)
			{
				Frame(step , keysDown);
			}
		}

		/// <summary>
		/// Sends an engine message, such as OnApplicationPause, to every live behaviour.
		/// </summary>
		public static void Send(string message , params object[] args)
		{
			foreach(MonoBehaviour b in Behaviours())
			{
				if(b)
				{
					Call(b , message , args);
				}
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		static void Call(MonoBehaviour b , string name , params object[] args)
		{
			MethodInfo method = b.GetType().GetMethod(name , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method != null)
			{
				method.Invoke(b , args);
			}
		}
	}
}
