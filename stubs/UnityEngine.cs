// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that
// src/, the other stand-ins and the example program call. Objects, components, messages and
// frames work as the scripts expect of Unity; nothing is rendered. EngineHost holds the hooks
// through which the example program plays Unity's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// False for null and for destroyed objects, as in Unity.
		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}

		/// Copies a GameObject with its children and components; references that point inside the
		/// original point inside the copy.
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject;
			if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
			Dictionary<object, object> copies = new Dictionary<object, object>();
			MakeBlanks(source, copies);
			foreach (KeyValuePair<object, object> pair in copies) CopyFields(pair.Key, pair.Value, copies);
			GameObject copy = (GameObject)copies[source];
			copy.transform.parent = null;
			copy.name = source.name + "(Clone)";
			return copy;
		}

		static void MakeBlanks(GameObject source, Dictionary<object, object> copies)
		{
			copies[source] = RuntimeHelpers.GetUninitializedObject(typeof(GameObject));
			foreach (Component c in source.components) copies[c] = RuntimeHelpers.GetUninitializedObject(c.GetType());
			foreach (Transform child in source.transform.children) MakeBlanks(child.gameObject, copies);
		}

		static object CopyFields(object source, object target, Dictionary<object, object> copies)
		{
			for (Type t = source.GetType(); t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					f.SetValue(target, CopyValue(f.GetValue(source), copies));
				}
			}
			return target;
		}

		static object CopyValue(object value, Dictionary<object, object> copies)
		{
			if (value is Object)
			{
				object copy;
				return copies.TryGetValue(value, out copy) ? copy : value;
			}
			if (value is IList items && !(value is Array))
			{
				IList list = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in items) list.Add(CopyValue(item, copies));
				return list;
			}
			// Serializable classes of the stand-ins, such as NGUI's EventDelegate, are copied too.
			if (value != null && value.GetType().Assembly == typeof(Object).Assembly && value.GetType().IsDefined(typeof(SerializableAttribute), false))
			{
				return CopyFields(value, RuntimeHelpers.GetUninitializedObject(value.GetType()), copies);
			}
			return value;
		}

		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null)
			{
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				EngineHost.roots.Remove(go);
				MarkDestroyed(go);
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
				obj.destroyed = true;
			}
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			EngineHost.roots.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// Deactivating sends OnDisable to the scripts that were active below this object.
		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			activeSelf = value;
			if (wasActive && !value) SendDisable(this);
		}

		static void SendDisable(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour) EngineHost.Call(c, "OnDisable", null);
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				if (child.gameObject.activeSelf) SendDisable(child.gameObject);
			}
		}

		public T GetComponent<T>() where T : class
		{
			return components.Find(c => c is T) as T;
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// Calls the named method, public or not, on this object's scripts; an inactive object gets none.
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour) EngineHost.Call(c, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		Transform mParent;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null) mParent.children.Remove(this);
				else EngineHost.roots.Remove(gameObject);
				mParent = value;
				if (value != null) value.children.Add(this);
				else EngineHost.roots.Add(gameObject);
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// Finds a descendant by a path of child names such as "Front/TextUI/up".
		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string part in path.Split('/'))
			{
				found = found.children.Find(c => c.gameObject.name == part);
				if (found == null) return null;
			}
			return found;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message ?? "Null");
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Resources
	{
		static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		/// Host hook: the object that Load gives for a path; it leaves the scene, as an asset.
		public static void Register(string path, GameObject asset)
		{
			assets[path] = asset;
			EngineHost.roots.Remove(asset);
		}

		public static Object Load(string path)
		{
			Object asset;
			return assets.TryGetValue(path, out asset) ? asset : null;
		}
	}

	public static class Application
	{
		/// The scene of that build index replaces the current one at the end of the frame.
		public static void LoadLevel(int index)
		{
			EngineHost.pendingLevel = index;
		}

		public static void Quit()
		{
			EngineHost.quit = true;
		}
	}

	public static class Screen
	{
		public static int width, height;
		internal static int newWidth, newHeight;

		/// The new size is applied at the end of the frame.
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			newWidth = width;
			newHeight = height;
		}
	}

	public static class Time
	{
		public static int frameCount;
	}

	public enum KeyCode { Space, UpArrow, DownArrow, RightArrow, LeftArrow, F1 }

	public static class Input
	{
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		/// Set by the host: the pointer's position, y counted up from the screen's bottom.
		public static Vector3 mousePosition;

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	public enum EventType { Repaint, MouseDown }

	public class Event
	{
		public static Event current;
		public EventType type;
		public int clickCount;

		public bool isMouse
		{
			get { return type == EventType.MouseDown; }
		}
	}

	/// <summary>
	/// Hooks through which the example program plays Unity's part: it builds the scenes, presses
	/// keys and runs the frames.
	/// </summary>
	public static class EngineHost
	{
		internal static List<GameObject> roots = new List<GameObject>();
		internal static int pendingLevel = -1;
		static Func<int, GameObject> buildLevel;
		static Event mouseEvent;
		public static int level;
		public static GameObject sceneRoot;
		public static bool quit;

		/// Starts afresh on a 1280x720 screen and loads level 0, built by buildLevel.
		public static void Boot(Func<int, GameObject> build)
		{
			roots = new List<GameObject>();
			Input.keysDown.Clear();
			Input.mousePosition = new Vector3(0, 0, 0);
			Screen.width = Screen.newWidth = 1280;
			Screen.height = Screen.newHeight = 720;
			quit = false;
			mouseEvent = null;
			buildLevel = build;
			Load(0);
		}

		public static void PressKey(KeyCode key)
		{
			Input.keysDown.Add(key);
		}

		public static void DoubleClick()
		{
			mouseEvent = new Event { type = EventType.MouseDown, clickCount = 2 };
		}

		/// One frame: Start for new scripts, Update, then OnGUI; then the new screen size and level.
		public static void RunFrame()
		{
			StartNew();
			foreach (MonoBehaviour b in ActiveScripts()) if (IsActive(b)) Call(b, "Update", null);
			Event.current = mouseEvent ?? new Event();
			foreach (MonoBehaviour b in ActiveScripts()) if (IsActive(b)) Call(b, "OnGUI", null);
			Input.keysDown.Clear();
			mouseEvent = null;
			Time.frameCount++;
			Screen.width = Screen.newWidth;
			Screen.height = Screen.newHeight;
			if (pendingLevel >= 0) Load(pendingLevel);
		}

		static void Load(int index)
		{
			foreach (GameObject go in roots.ToArray()) Object.Destroy(go);
			pendingLevel = -1;
			level = index;
			sceneRoot = buildLevel(index);
			StartNew();
		}

		static void StartNew()
		{
			foreach (MonoBehaviour b in ActiveScripts())
			{
				if (!b.started && IsActive(b))
				{
					b.started = true;
					Call(b, "Start", null);
				}
			}
		}

		static bool IsActive(MonoBehaviour b)
		{
			return b && b.enabled && b.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> ActiveScripts()
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject go in roots.ToArray()) Collect(go, found);
			return found;
		}

		static void Collect(GameObject go, List<MonoBehaviour> found)
		{
			if (!go.activeSelf) return;
			foreach (Component c in go.components) if (c is MonoBehaviour b) found.Add(b);
			foreach (Transform child in go.transform.children) Collect(child.gameObject, found);
		}

		/// Calls a script's method by name, public or not; what it throws is reported and play goes on.
		internal static void Call(Component target, string methodName, object value)
		{
			for (Type t = target.GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != methodName || m.GetParameters().Length > 1) continue;
					try
					{
						m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { value });
					}
					catch (TargetInvocationException e)
					{
						Debug.LogError(e.InnerException);
					}
					return;
				}
			}
		}
	}
}
