/*
 * Base for the game tests: the constructor sets the non-readonly static fields of the game and
 * host assemblies, except EngineHost's, back to their first values, resets the engine host and
 * points PlayerPrefs at a new temporary file; Dispose deletes that file and fails the test if the
 * host recorded errors. Helpers find objects by name and read their renderer, GUI or text state.
 * Tests run one at a time, as they share these statics and the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Each test starts from the engine's first state, the game's first static values and a clean PlayerPrefs file.</summary>
	public abstract class GameTest : IDisposable
	{
		static List<(FieldInfo field, object value)> statics;
		readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");

		protected GameTest()
		{
			// Captured once per process, by the first test built, and those values are the
			// baseline; the same objects are stored back, so a collection changed in place keeps
			// its changes.
			statics ??= new[] { typeof(Lanrorex.GlobalScript).Assembly, typeof(EngineHost).Assembly }
				.SelectMany(a => a.GetTypes()).Where(t => t != typeof(EngineHost) && !t.IsGenericTypeDefinition)
				.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToList();
			foreach (var (field, value) in statics) field.SetValue(null, value);
			EngineHost.Reset();
			EngineHost.Echo = false;
			PlayerPrefs.FilePath = prefs;
		}

		protected static void Start(string scene) => Player.Host.Start(scene);
		protected static void Run(params string[] commands) { foreach (string c in commands) Player.Host.Run(c); }
		/// <summary>
		/// Takes the first object with that name and throws if there is none.
		/// </summary>
		protected static GameObject Obj(string name) => EngineHost.Objects.First(o => o.name == name);
		protected static bool Shown(string name) => Obj(name).GetComponent<Renderer>().enabled;
		protected static bool Logged(string text) => EngineHost.Logs.Any(l => l.Contains(text));
		protected static bool On(string name) => Obj(name).GetComponent<GUITexture>().enabled;
		protected static bool TextOn(string name) => Obj(name).GetComponent<GUIText>().enabled;
		protected static string Text(string name) => Obj(name).GetComponent<GUIText>().text;

		/// <summary>Fingers on the named GUITextures for n frames: the first frame in phase first, the others held still.</summary>
		protected static void Fingers(int n, TouchPhase first, params string[] names)
		{
			Input.FeedTouches(Enumerable.Range(0, n).Select(f => names.Select((name, i) => new Touch
			{
				fingerId = i, position = Obj(name).GetComponent<GUITexture>().ScreenRect.center, tapCount = 1,
				phase = f == 0 ? first : TouchPhase.Stationary
			}).ToArray()));
			EngineHost.RunFrames(n);
		}

		public void Dispose()
		{
			File.Delete(prefs);
			Assert.Empty(EngineHost.Errors);
		}
	}
}
