// Stand-in for the engine's runtime (UnityEngine): the scene's objects, the messages found by
// reflection, the frame loop, coroutines, Destroy and scene loading. The player (the
// start) and the tests drive it; nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		/// <summary>The scene table: build index, name and the code that builds the scene's objects.</summary>
		public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<string> Logs = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		public static bool Echo = true;
		public static bool QuitRequested;
		public static bool InternetReachable = true;
		public static int SceneIndex = -1;
		public static string SceneName = "";
		public static int FrameCount;
		public static float LevelLoadTime;

		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<Coroutine, Func<bool>> waits = new Dictionary<Coroutine, Func<bool>>();
		static readonly List<Action> later = new List<Action>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static object pendingScene;
		static bool building;

		/// <summary>Clears every object, queue and flag; the next start begins from nothing.</summary>
		public static void Reset()
		{
			Objects.Clear(); destroyQueue.Clear(); coroutines.Clear(); waits.Clear(); later.Clear();
			Logs.Clear(); Errors.Clear();
			pendingScene = null; QuitRequested = false; InternetReachable = true;
			SceneIndex = -1; SceneName = ""; FrameCount = 0; LevelLoadTime = 0;
			Input.Reset();
			Physics.Reset();
			Random.InitState(1);
		}

		public static void Log(string line)
		{
			Logs.Add(line);
			if (Echo) Console.WriteLine(line);
		}

		/// <summary>Runs an outside package's callback at the start of the next frame, as its events arrive in the engine.</summary>
		public static void Later(Action a) => later.Add(a);

		// ---- objects ----

		internal static void Register(GameObject g) => Objects.Add(g);

		/// <summary>
		/// Matches only the last segment of a path, by name alone. When nothing matches, it returns
		/// a new placeholder object instead of null, as Unity's GameObject.Find would.
		/// </summary>
		internal static GameObject Find(string name)
		{
			string last = name.Split('/').Last();
			GameObject found = Objects.FirstOrDefault(g => !g.destroyed && g.name == last && g.activeInHierarchy);
			if (found != null) return found;
			return new GameObject(last) { placeholder = true };
		}

		/// <summary>A blank engine component for a placeholder, which stands in for unwritten scene content.</summary>
		internal static Component BlankComponent(GameObject g, Type t)
		{
			if (t.Assembly != typeof(EngineHost).Assembly || t.Namespace == null || !t.Namespace.StartsWith("UnityEngine")) return null;
			if (t == typeof(Renderer)) t = typeof(MeshRenderer);
			if (t == typeof(Collider)) t = typeof(BoxCollider);
			if (t.IsAbstract || !typeof(Component).IsAssignableFrom(t) || typeof(MonoBehaviour).IsAssignableFrom(t)) return null;
			var c = (Component)Activator.CreateInstance(t, true);
			c.Attach(g);
			g.components.Add(c);
			return c;
		}

		/// <summary>
		/// Looks only at scene objects; Unity's FindObjectsOfTypeAll also returns assets and
		/// prefabs that are not in the scene.
		/// </summary>
		internal static Object[] AllObjects(Type t, bool includeInactive)
		{
			var found = new List<Object>();
			foreach (GameObject g in Objects.ToArray())
			{
				if (g.destroyed || (!includeInactive && !g.activeInHierarchy)) continue;
				if (t.IsInstanceOfType(g)) found.Add(g);
				else found.AddRange(g.components.Where(t.IsInstanceOfType));
			}
			Array a = Array.CreateInstance(t, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return a as Object[] ?? found.ToArray();
		}

		internal static void QueueDestroy(Object o, float delay)
		{
			if (o is null) return;
			destroyQueue.Add(new KeyValuePair<Object, float>(o, Time.time + delay));
		}

		/// <summary>
		/// Calls OnDisable but never OnDestroy, which Unity calls on each destroyed behaviour that
		/// had awoken.
		/// </summary>
		internal static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject g)
			{
				foreach (Transform child in g.transform) DestroyNow(child.gameObject);
				foreach (var b in Behaviours(g)) if (b.awoken && b.enabled && g.activeInHierarchy) Call(b, "OnDisable");
				foreach (var c in g.components) c.destroyed = true;
				g.transform.SetParent(null, false);
				g.destroyed = true;
				Objects.Remove(g);
			}
			else if (o is Component c)
			{
				if (c is MonoBehaviour b && b.awoken && b.enabled && c.gameObject.activeInHierarchy) Call(b, "OnDisable");
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
			else o.destroyed = true;
		}

		internal static Object Clone(Object original, Vector3? pos, Quaternion? rot, Transform parent = null)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(source, null, map);
			foreach (var pair in map) Remap(pair.Value, map);
			if (parent != null) copy.transform.SetParent(parent, false);
			if (pos.HasValue) copy.transform.position = pos.Value;
			if (rot.HasValue) copy.transform.rotation = rot.Value;
			if (!building) foreach (GameObject g in map.Values.OfType<GameObject>()) if (g.activeInHierarchy) foreach (var b in Behaviours(g)) Wake(b);
			return map[original];
		}

		/// <summary>
		/// MemberwiseClone copies every field, private and non-serialized ones too. Unity's
		/// Instantiate copies only serialized fields and leaves the rest at their initial values.
		/// </summary>
		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var g = new GameObject(src.name + (parent == null ? "(Clone)" : "")) { tag = src.tag, layer = src.layer, selfActive = src.selfActive };
			if (src.transform is RectTransform) g.AddComponent(typeof(RectTransform));
			map[src] = g; map[src.transform] = g.transform;
			g.transform.SetParent(parent, false);
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			foreach (Component c in src.components.Where(c => !(c is Transform)))
			{
				var copy = (Component)CloneMethod.Invoke(c, null);
				copy.Attach(g);
				if (copy is MonoBehaviour m) { m.awoken = false; m.started = false; }
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.transform) CloneTree(child.gameObject, g.transform, map);
			return g;
		}
		static readonly MethodInfo CloneMethod = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>A copy's references into the copied tree point at the copies; its serialized data (lists, arrays,
		/// [Serializable] classes, UI events) is its own, as the engine copies it.</summary>
		static void Remap(Object o, Dictionary<Object, Object> map)
		{
			if (!(o is Component) || o is Transform) return;
			for (Type t = o.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(o, Copy(f.GetValue(o), map));
		}

		/// <summary>
		/// A field whose value is neither a list, an array nor a [Serializable] object, such as a
		/// Dictionary, stays shared with the original, where Unity would give the copy its own
		/// initial value.
		/// </summary>
		static object Copy(object v, Dictionary<Object, Object> map)
		{
			if (v is Object u) return map.TryGetValue(u, out Object mapped) ? mapped : u;
			if (v == null || v is string || v is Delegate || v.GetType().IsValueType) return v;
			Type t = v.GetType();
			if (v is Array a)
			{
				var c = (Array)a.Clone();
				for (int i = 0; i < c.Length; i++) c.SetValue(Copy(a.GetValue(i), map), i);
				return c;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var l = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) l.Add(Copy(e, map));
				return l;
			}
			if (!t.IsSerializable || t.Assembly == typeof(object).Assembly) return v;
			object copy = CloneMethod.Invoke(v, null);
			for (; t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(copy, Copy(f.GetValue(copy), map));
			return copy;
		}

		// ---- messages ----

		static IEnumerable<MonoBehaviour> Behaviours(GameObject g) => g.components.OfType<MonoBehaviour>().ToArray();

		static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + "." + name;
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name);
			return methods[key] = m;
		}

		/// <summary>Calls a message if the behaviour has it; an exception is logged and the frame goes on, as in the engine.</summary>
		public static object Call(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Method(b.GetType(), name);
			if (m == null) return null;
			try
			{
				object r = m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
				if (r is IEnumerator e) b.StartCoroutine(e);
				return r;
			}
			catch (TargetInvocationException ex)
			{
				string msg = ex.InnerException.GetType().Name + ": " + ex.InnerException.Message + " in " + b.GetType().Name + "." + name
					+ "\n" + ex.InnerException.StackTrace;
				Errors.Add(msg);
				Log(msg);
				return null;
			}
		}

		static void Wake(MonoBehaviour b)
		{
			if (!b.awoken) { b.awoken = true; Call(b, "Awake"); }
			if (b.enabled && !b.destroyed) Call(b, "OnEnable");
		}

		internal static void ComponentAdded(Component c)
		{
			if (!building && c is MonoBehaviour b && c.gameObject.activeInHierarchy) Wake(b);
		}

		internal static void ActivationChanged(GameObject g, bool nowActive)
		{
			if (building) return;
			foreach (MonoBehaviour b in g.GetComponentsInChildren<MonoBehaviour>(true))
			{
				GameObject o = b.gameObject;
				if (o != g && !o.activeSelf) continue;
				if (nowActive) Wake(b);
				else
				{
					if (b.awoken && b.enabled) Call(b, "OnDisable");
					StopCoroutines(b);
				}
			}
		}

		internal static void EnabledChanged(Behaviour c, bool value)
		{
			if (building || !(c is MonoBehaviour b) || !c.gameObject.activeInHierarchy) return;
			if (value) Wake(b);
			else if (b.awoken) Call(b, "OnDisable");
		}

		static IEnumerable<MonoBehaviour> Live() =>
			Objects.ToArray().Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(Behaviours);

		static void Broadcast(string name)
		{
			foreach (MonoBehaviour b in Live())
				if (b.enabled && !b.destroyed && b.started && b.gameObject.activeInHierarchy) Call(b, name);
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour b in Live())
				if (b.enabled && b.awoken && !b.started && !b.destroyed) { b.started = true; Call(b, "Start"); }
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		static void Advance(Coroutine c)
		{
			waits.Remove(c);
			while (c.stack.Count > 0)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception ex) { Errors.Add(ex.ToString()); Log(ex.GetType().Name + ": " + ex.Message); c.stack.Clear(); break; }
				if (!more) { c.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator inner) { c.stack.Push(inner); continue; }
				if (y is Coroutine other) { waits[c] = () => other.done; return; }
				if (y is WaitForSeconds w) { float until = Time.time + w.seconds; waits[c] = () => Time.time >= until; return; }
				// Any yielded value other than an IEnumerator, a Coroutine or a WaitForSeconds,
				// null included, resumes next frame; Unity resumes a WaitForEndOfFrame later in
				// the same frame.
				int frame = FrameCount;
				waits[c] = () => FrameCount > frame;
				return;
			}
			c.done = true;
			coroutines.Remove(c);
		}

		static void StepCoroutines()
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; coroutines.Remove(c); continue; }
				if (!waits.TryGetValue(c, out Func<bool> ready) || ready()) Advance(c);
			}
		}

		internal static void StopCoroutine(Coroutine c)
		{
			if (c == null) return;
			c.done = true; coroutines.Remove(c);
		}
		internal static void StopCoroutines(MonoBehaviour b)
		{
			foreach (Coroutine c in coroutines.Where(c => c.owner == b).ToArray()) StopCoroutine(c);
		}

		// ---- scenes and frames ----

		internal static void RequestScene(object indexOrName) => pendingScene = indexOrName;

		/// <summary>Loads a scene now: the old scene's objects go (but those kept by DontDestroyOnLoad), the table builds the new one, then Awake, OnEnable and Start run.</summary>
		public static void LoadSceneNow(object indexOrName)
		{
			pendingScene = null;
			int index = indexOrName is int i ? i : Scenes.FindIndex(s => s.Key == (string)indexOrName);
			if (index < 0 || index >= Scenes.Count) { Log("Scene '" + indexOrName + "' couldn't be loaded: it is not in the scene table"); return; }
			foreach (GameObject g in Objects.ToArray()) if (!g.transform.root.gameObject.kept) DestroyNow(g);
			destroyQueue.RemoveAll(d => d.Key.destroyed);
			SceneIndex = index;
			SceneName = Scenes[index].Key;
			LevelLoadTime = Time.time;
			var before = new HashSet<GameObject>(Objects);
			building = true;
			try { Scenes[index].Value(); }
			finally { building = false; }
			List<GameObject> added = Objects.Where(g => !before.Contains(g)).ToList();
			foreach (GameObject g in added) if (g.activeInHierarchy) foreach (MonoBehaviour b in Behaviours(g)) Wake(b);
			RunStarts();
		}

		/// <summary>One frame: Start for new behaviours, FixedUpdate and the physics step, Update, coroutines, LateUpdate, OnGUI, then Destroy and a requested scene load.</summary>
		public static void RunFrame()
		{
			FrameCount++;
			Input.BeginFrame();
			foreach (Action a in later.ToArray()) { later.Remove(a); a(); }
			RunStarts();
			// With the fixed step equal to deltaTime, FixedUpdate runs exactly once a frame, where
			// Unity may run it zero or several times.
			Broadcast("FixedUpdate");
			Physics.Step();
			Broadcast("Update");
			StepCoroutines();
			Broadcast("LateUpdate");
			// Called once a frame; Unity calls OnGUI once per GUI event, several times a frame.
			Broadcast("OnGUI");
			foreach (var d in destroyQueue.ToArray())
				if (d.Value <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Key); }
			Input.EndFrame();
			if (pendingScene != null) LoadSceneNow(pendingScene);
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n && !QuitRequested; i++) RunFrame();
		}
	}
}
