/*
 * Drives a running scene from text commands. Start registers the scene table and loads the first
 * scene. Run splits each line on whitespace and dispatches on its first word. The input commands
 * (tap, hold, drag, key) build one touch array or key set per frame, feed the whole sequence, then
 * run exactly that many frames, so the game sees the gesture over consecutive frames. The other
 * commands set a control's value or print the state of objects found by name among the active
 * entries of EngineHost.Objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
	/// <summary>The host's part: the scene table, the first scene, and the commands that feed input and run frames.</summary>
	public static class Host
	{
		public static void Start(string scene)
		{
			SceneTable.Register();
			// A numeric argument loads by build index and anything else loads by scene name; the
			// cast to object gives both branches of the conditional one type.
			EngineHost.LoadSceneNow(int.TryParse(scene, out int index) ? index : (object)scene);
		}

		/// <summary>
		/// Invariant culture makes "0.5" parse the same on any locale. A bad number throws
		/// FormatException, and too few tokens throw IndexOutOfRangeException; Program's loop
		/// catches both and prints "? line".
		/// </summary>
		static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);
		static int I(string s) => int.Parse(s, CultureInfo.InvariantCulture);

		public static void Run(string line)
		{
			// A null separator splits on any whitespace, and RemoveEmptyEntries drops the empty
			// pieces that runs of spaces would leave.
			string[] a = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0) return;
			switch (a[0])
			{
				case "frames": EngineHost.RunFrames(I(a[1])); break;
				case "tap": Touches(Point(a, out _), 0, null); break;
				// The forms are "hold NAME n" and "hold X Y n"; Point reports where the frame
				// count sits, index 2 after a name and 3 after coordinates.
				case "hold": { Vector2 p = Point(a, out int next); Touches(p, I(a[next]), null); break; }
				case "drag": Touches(new Vector2(F(a[1]), F(a[2])), I(a[5]), new Vector2(F(a[3]), F(a[4]))); break;
				case "key": Key(Input.Key(a[1]), I(a[2])); break;
				case "axis": Input.SetAxis(a[1], F(a[2])); break;
				case "tilt": Input.SetAcceleration(new Vector3(F(a[1]), 0, -1)); break;
				// A missing target, one without a Button, or a non-interactable button is passed
				// over without running its listeners.
				case "click": { Button b = Find(a[1])?.GetComponent<Button>(); if (b != null && b.interactable) b.onClick.Invoke(); break; }
				case "slide": { Slider s = Find(a[1])?.GetComponent<Slider>(); if (s != null) s.value = F(a[2]); break; }
				case "show": Show(); break;
				case "pose": { GameObject g = Find(a[1]); if (g != null) Pose(g.transform); break; }
				case "prefs": foreach (string p in PlayerPrefs.Dump()) Console.WriteLine(p); break;
				default: Console.WriteLine("? " + line); break;
			}
		}

		/// <summary>An active object of the scene by name, without making a placeholder.</summary>
		public static GameObject Find(string name)
		{
			// When names repeat, the first match in EngineHost.Objects order wins.
			GameObject g = EngineHost.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
			if (g == null) Console.WriteLine("no object " + name);
			return g;
		}

		/// <summary>The screen point of NAME (a GUITexture's centre, else the object through the main camera) or of X Y.</summary>
		static Vector2 Point(string[] a, out int next)
		{
			// A number as the first argument selects the coordinate form, which uses two tokens.
			if (float.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)) { next = 3; return new Vector2(x, F(a[2])); }
			next = 2;
			GameObject g = Find(a[1]);
			if (g == null) return new Vector2(-1, -1);
			GUITexture t = g.GetComponent<GUITexture>();
			if (t != null) return t.ScreenRect.center;
			// The cast drops the camera depth z. Without a main camera, or for an unknown name,
			// the point is (-1, -1).
			return Camera.main != null ? (Vector2)Camera.main.WorldToScreenPoint(g.transform.position) : new Vector2(-1, -1);
		}

		/// <summary>A finger down at p, held (or moved to end) for n frames, then lifted; the frames run.</summary>
		static void Touches(Vector2 p, int n, Vector2? end)
		{
			var frames = new List<Touch[]> { new[] { new Touch { position = p, phase = TouchPhase.Began, tapCount = 1 } } };
			Vector2 at = p;
			for (int i = 1; i <= n; i++)
			{
				// Each frame moves i/n of the way, so the last frame lands exactly on end. For
				// example, p (0,0), end (100,0) and n 4 give 25, 50, 75 and 100, each with
				// deltaPosition 25.
				Vector2 next = end.HasValue ? p + (end.Value - p) * ((float)i / n) : p;
				frames.Add(new[] { new Touch { position = next, deltaPosition = next - at, deltaTime = Time.deltaTime,
					phase = end.HasValue ? TouchPhase.Moved : TouchPhase.Stationary, tapCount = 1 } });
				at = next;
			}
			// The lift-off is at the last position, so a tap (n 0) is two frames, down then up,
			// and frames.Count is always n + 2.
			frames.Add(new[] { new Touch { position = at, phase = TouchPhase.Ended, tapCount = 1 } });
			Input.FeedTouches(frames);
			EngineHost.RunFrames(frames.Count);
		}

		/// <summary>A key held for n frames, then released; the frames run.</summary>
		static void Key(KeyCode k, int n)
		{
			// n frames hold the key down, then one empty set releases it; n 3 feeds {k}, {k}, {k},
			// {}, which the n + 1 frames below consume.
			Input.FeedKeys(Enumerable.Range(0, n).Select(_ => new HashSet<KeyCode> { k }).Append(new HashSet<KeyCode>()));
			EngineHost.RunFrames(n + 1);
		}

		/// <summary>World position, rotation (Euler angles) and local scale, three decimals.</summary>
		static void Pose(Transform t)
		{
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "pose {0} position {1:0.000} {2:0.000} {3:0.000} rotation {4:0.000} {5:0.000} {6:0.000} scale {7:0.000} {8:0.000} {9:0.000}",
				t.gameObject.name, t.position.x, t.position.y, t.position.z, t.eulerAngles.x, t.eulerAngles.y, t.eulerAngles.z, t.localScale.x, t.localScale.y, t.localScale.z));
		}

		static void Show()
		{
			Console.WriteLine("scene " + EngineHost.SceneIndex + " " + EngineHost.SceneName);
			// One line per kind for each active object, from that object's first component of the
			// kind and only when it is enabled; particles are listed only while their count is
			// above zero.
			foreach (GameObject g in EngineHost.Objects.Where(o => o.activeInHierarchy).ToArray())
			{
				GUIText text = g.GetComponents<GUIText>().FirstOrDefault();
				if (text != null && text.enabled) Console.WriteLine("text " + g.name + ": \"" + text.text + "\"");
				GUITexture tex = g.GetComponents<GUITexture>().FirstOrDefault();
				if (tex != null && tex.enabled) Console.WriteLine("texture " + g.name);
				Renderer r = g.GetComponents<Renderer>().FirstOrDefault();
				if (r != null && r.enabled) Console.WriteLine("renderer " + g.name);
				Text ui = g.GetComponents<Text>().FirstOrDefault();
				if (ui != null && ui.enabled) Console.WriteLine("ui " + g.name + ": \"" + ui.text + "\"");
				AudioSource s = g.GetComponents<AudioSource>().FirstOrDefault();
				if (s != null && s.enabled) Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "audio {0} volume {1:0.00} pitch {2:0.00}{3}", g.name, s.volume, s.pitch, s.isPlaying ? " playing" : ""));
				ParticleSystem ps = g.GetComponents<ParticleSystem>().FirstOrDefault();
				if (ps != null && ps.particleCount > 0) Console.WriteLine("particles " + g.name + " " + ps.particleCount);
			}
		}
	}
}
