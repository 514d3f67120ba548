// Stand-in for the Unity engine: objects, game objects, components and the scene they live in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		public virtual string name { get { return objectName; } set { objectName = value; } }
		internal bool destroyed;

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original)
		{
			if (!original)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			// A component is copied on its own and stays on the same GameObject here; Unity copies
			// the component's whole GameObject and returns the copied component.
			if (go == null)
				return (Object)original.MemberwiseClone();
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = go.Copy(null, copies);
			foreach (Component c in copies.Values.OfType<Component>().ToList())
				c.Repoint(copies);
			copy.Activate(true);
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The rotation argument is ignored here; Unity applies it to the copy.
			Object copy = Instantiate(original);
			GameObject go = copy as GameObject;
			if (go != null)
				go.transform.position = position;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			if (obj)
				Engine.pendingDestroy.Add(obj);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Engine.ActiveObjects())
			{
				T found = go.GetComponent<T>();
				if (found)
					return found;
			}
			return null;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool prefab;
		bool active = true;

		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.Attach(this);
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		internal bool InScene { get { return !transform.root.gameObject.prefab; } }

		public void SetActive(bool value)
		{
			if (value == active)
				return;
			if (!value)
				Activate(false);
			active = value;
			if (value)
				Activate(true);
		}

		// Awake the first time, then OnEnable / OnDisable, for this object and its children.
		internal void Activate(bool on)
		{
			if (!InScene || !activeInHierarchy)
				return;
			foreach (Component c in components.ToList())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null)
					mb.Activate(on);
			}
			foreach (Transform child in transform.children.ToList())
				child.gameObject.Activate(on);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.Attach(this);
			components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && InScene && activeInHierarchy)
				mb.Activate(true);
			return c;
		}

		public T GetComponent<T>() where T : Object
		{
			foreach (Component c in components)
				if (c is T && c)
					return c as T;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components)
				if (c.GetType().Name == type && c)
					return c;
			return null;
		}

		public T GetComponentInChildren<T>() where T : Object
		{
			T found = activeInHierarchy ? GetComponent<T>() : null;
			foreach (Transform child in transform.children)
				if (!found)
					found = child.gameObject.GetComponentInChildren<T>();
			return found;
		}

		public T[] GetComponentsInChildren<T>() where T : Object
		{
			// Components on inactive children are included here; Unity's call without arguments
			// leaves out inactive GameObjects.
			List<T> found = new List<T>(components.OfType<T>().Where(c => c));
			foreach (Transform child in transform.children)
				found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo m = Engine.FindMethod(mb.GetType(), methodName, value);
				if (m == null)
					continue;
				received = true;
				Engine.Invoke(mb, m, m.GetParameters().Length == 1 ? new object[] { value } : null, false);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			// Only an exact name match here; Unity also accepts a path of names joined by '/'.
			return Engine.ActiveObjects().FirstOrDefault(g => g.name == name);
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			return Engine.ActiveObjects().FirstOrDefault(g => g.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.ActiveObjects().Where(g => g.tag == tag).ToArray();
		}

		internal GameObject Copy(Transform parent, Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.tag = tag;
			copy.layer = layer;
			copy.active = active;
			copies[this] = copy;
			copies[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.rotation = transform.rotation;
			if (parent != null)
				copy.transform.Adopt(parent);
			foreach (Component c in components)
			{
				if (c is Transform || !c)
					continue;
				Component cc = c.Clone();
				cc.Attach(copy);
				copy.components.Add(cc);
				copies[c] = cc;
			}
			foreach (Transform child in transform.children)
				child.gameObject.Copy(copy.transform, copies);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; private set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		internal virtual void Attach(GameObject go)
		{
			gameObject = go;
		}

		internal virtual Component Clone()
		{
			return (Component)MemberwiseClone();
		}

		// Fields that point inside the copied hierarchy point at the copies, as Unity does.
		internal void Repoint(Dictionary<Object, Object> copies)
		{
			for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(this);
					Object o = v as Object;
					Object mapped;
					if (o != null && copies.TryGetValue(o, out mapped))
						f.SetValue(this, mapped);
					Array a = v as Array;
					if (a != null && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						Array na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++)
						{
							Object e = na.GetValue(i) as Object;
							if (e != null && copies.TryGetValue(e, out mapped))
								na.SetValue(mapped, i);
						}
						f.SetValue(this, na);
					}
				}
			}
		}

		public T GetComponent<T>() where T : Object { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : Object { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Object { return gameObject.GetComponentsInChildren<T>(); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (value == isEnabled)
					return;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb != null && !value)
					mb.Activate(false);
				isEnabled = value;
				if (mb != null && value)
					mb.Activate(true);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;
		internal List<Coroutine> coroutines = new List<Coroutine>();

		internal override Component Clone()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Clone();
			copy.awake = copy.started = false;
			copy.coroutines = new List<Coroutine>();
			return copy;
		}

		internal void Activate(bool on)
		{
			// Turning an object off does not stop its coroutines here. The frame loop only skips
			// inactive objects, so the coroutines resume when the object is active again, whereas
			// Unity stops them when the GameObject is deactivated.
			if (!gameObject.InScene || !gameObject.activeInHierarchy || (!on && !awake))
				return;
			if (on && !awake)
			{
				awake = true;
				Engine.Call(this, "Awake");
			}
			if (enabled && !destroyed)
				Engine.Call(this, on ? "OnEnable" : "OnDisable");
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(this, routine);
			coroutines.Add(c);
			c.Step();
			return c;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in coroutines)
				c.done = true;
			coroutines.Clear();
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal bool done;
		float waitUntil = -1;
		Coroutine waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		// Runs the routine up to its next yield; the frame loop calls it again when the wait is over.
		internal void Step()
		{
			if (done || Time.time < waitUntil || (waitFor != null && !waitFor.done))
				return;
			waitFor = null;
			bool more;
			try
			{
				more = routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				done = true;
				owner.coroutines.Remove(this);
				return;
			}
			object current = routine.Current;
			WaitForSeconds wait = current as WaitForSeconds;
			if (wait != null)
				waitUntil = Time.time + wait.seconds;
			else if (current is IEnumerator)
				waitFor = owner.StartCoroutine((IEnumerator)current);
			else
				waitFor = current as Coroutine;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;

		public Vector3 position
		{
			// Only the parent's position is added; Unity also applies the parent's rotation and
			// scale.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				Adopt(value);
				position = world;
			}
		}

		internal void Adopt(Transform newParent)
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add(this);
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		public Transform Find(string name)
		{
			// Only direct children are matched here, by exact name; Unity also follows a path of
			// names joined by '/'.
			return children.FirstOrDefault(c => c.name == name);
		}

		public void LookAt(Transform target)
		{
			lookingAt = target.position;
		}

		// What the transform was last turned towards (rotation is not modelled here).
		public Vector3 lookingAt;
	}
}
