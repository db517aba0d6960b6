// Stand-in for the engine's Input (UnityEngine): touches, keys, axes and acceleration, all fed by
// the host (the player or a test) one frame at a time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		None, Backspace, Tab, Return, Escape, Space, Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow, DownArrow, RightArrow, LeftArrow, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt, Mouse0, Mouse1
	}

	public static class Input
	{
		static readonly Queue<Touch[]> touchFrames = new Queue<Touch[]>();
		static readonly Queue<HashSet<KeyCode>> keyFrames = new Queue<HashSet<KeyCode>>();
		static Touch[] current = new Touch[0];
		static HashSet<KeyCode> held = new HashSet<KeyCode>(), previous = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static Vector3 acceleration { get; private set; } = new Vector3(0, 0, -1);
		public static int touchCount => current.Length;
		public static Touch GetTouch(int i) => current[i];

		public static bool GetKey(KeyCode k) => held.Contains(k);
		public static bool GetKeyDown(KeyCode k) => held.Contains(k) && !previous.Contains(k);
		public static bool GetKeyUp(KeyCode k) => !held.Contains(k) && previous.Contains(k);
		public static bool GetKeyDown(string name) => GetKeyDown(Key(name));
		public static float GetAxis(string name) => axes.TryGetValue(name, out float v) ? v : 0f;
		public static void ResetInputAxes() { axes.Clear(); }

		/// <summary>A key by its KeyCode name or the engine's spelling ("right shift", "space").</summary>
		public static KeyCode Key(string name) =>
			Enum.TryParse(name.Replace(" ", ""), true, out KeyCode k) ? k : KeyCode.None;

		// ---- fed by the host ----

		internal static void Reset()
		{
			touchFrames.Clear(); keyFrames.Clear(); axes.Clear();
			current = new Touch[0]; held = new HashSet<KeyCode>(); previous = new HashSet<KeyCode>();
			acceleration = new Vector3(0, 0, -1);
		}

		/// <summary>Queues the touches of the coming frames, one array a frame.</summary>
		public static void FeedTouches(IEnumerable<Touch[]> frames) { foreach (var f in frames) touchFrames.Enqueue(f); }
		/// <summary>Queues the keys held in the coming frames, one set a frame.</summary>
		public static void FeedKeys(IEnumerable<HashSet<KeyCode>> frames) { foreach (var f in frames) keyFrames.Enqueue(f); }
		public static void SetAxis(string name, float value) => axes[name] = value;
		public static void SetAcceleration(Vector3 a) => acceleration = a;

		internal static void BeginFrame()
		{
			current = touchFrames.Count > 0 ? touchFrames.Dequeue() : new Touch[0];
			held = keyFrames.Count > 0 ? keyFrames.Dequeue() : new HashSet<KeyCode>();
		}
		internal static void EndFrame() { previous = held; }
	}
}
