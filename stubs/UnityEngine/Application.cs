// Stand-in for the engine's application services (UnityEngine, UnityEngine.SceneManagement):
// Application (an Android phone), Screen (1280x800), Time (0.02 s a frame), PlayerPrefs in a plain
// text file, QualitySettings, SceneManager, Debug, Resources and WWW (a real HTTP GET).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		/// <summary>
		/// Always reports Android, whatever machine runs it, whereas Unity reports the platform
		/// actually running.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.Android;
		public static NetworkReachability internetReachability =>
			EngineHost.InternetReachable ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
		public static bool isPlaying => true;
		public static int targetFrameRate { get; set; } = -1;
		/// <summary>
		/// Returns the process's working directory, not the game data folder that Unity gives.
		/// </summary>
		public static string dataPath => Directory.GetCurrentDirectory();
		/// <summary>
		/// Only raises a flag, which stops RunFrames, and saves the prefs; Unity closes the
		/// application.
		/// </summary>
		public static void Quit()
		{
			EngineHost.QuitRequested = true;
			PlayerPrefs.Save();
		}
		/// <summary>
		/// Only logs the address; Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) => EngineHost.Log("[OpenURL] " + url);
		public static void LoadLevel(int index) => EngineHost.RequestScene(index);
		public static void LoadLevel(string name) => EngineHost.RequestScene(name);
	}

	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 800;
		public static float dpi => 320f;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class Time
	{
		public const float Step = 0.02f;
		/// <summary>
		/// Counts frames at a fixed 0.02 s each, so setting fixedDeltaTime changes neither time nor
		/// deltaTime; Unity uses measured time.
		/// </summary>
		public static float time => (float)(EngineHost.FrameCount * (double)Step);
		public static float deltaTime => Step;
		public static float fixedDeltaTime { get; set; } = Step;
		public static float timeSinceLevelLoad => time - EngineHost.LevelLoadTime;
		public static int frameCount => EngineHost.FrameCount;
	}

	public static class QualitySettings
	{
		static int level = 3;
		public static void SetQualityLevel(int index) => level = index;
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
		public static int GetQualityLevel() => level;
	}

	public static class Debug
	{
		public static void Log(object message) => EngineHost.Log(message == null ? "Null" : message.ToString());
	}

	/// <summary>Saved values, kept in memory and written to a plain text file (one "key\ttype\tvalue" a line) on Save and on quit.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string path = "PlayerPrefs.txt";

		/// <summary>The file the values live in; setting it reads that file.</summary>
		public static string FilePath
		{
			get => path;
			set { path = value; values = null; }
		}

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!File.Exists(path)) return values;
				foreach (string line in File.ReadAllLines(path))
				{
					string[] p = line.Split('\t');
					if (p.Length < 3) continue;
					values[p[0]] = p[1] == "int" ? int.Parse(p[2], CultureInfo.InvariantCulture)
						: p[1] == "float" ? float.Parse(p[2], CultureInfo.InvariantCulture) : (object)p[2];
				}
				return values;
			}
		}

		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int def) => Values.TryGetValue(key, out object v) && v is int i ? i : def;
		public static float GetFloat(string key) => GetFloat(key, 0f);
		public static float GetFloat(string key, float def) => Values.TryGetValue(key, out object v) && v is float f ? f : def;
		public static string GetString(string key, string def) => Values.TryGetValue(key, out object v) && v is string s ? s : def;
		public static void SetInt(string key, int value) => Values[key] = value;
		public static void SetFloat(string key, float value) => Values[key] = value;
		public static void DeleteKey(string key) => Values.Remove(key);

		/// <summary>Every saved value, one "key = value" a line, for the host to print.</summary>
		public static IEnumerable<string> Dump() =>
			Values.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture));

		public static void Save()
		{
			File.WriteAllLines(path, Values.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p =>
				p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t"
				+ Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}

	public static class Resources
	{
		/// <summary>Assets that the scene table puts under a resource path.</summary>
		public static readonly Dictionary<string, Object> Assets = new Dictionary<string, Object>();
		public static Object Load(string path) => Assets.TryGetValue(path, out Object o) ? o : null;
		public static T Load<T>(string path) where T : Object => Load(path) as T;
		public static Object[] FindObjectsOfTypeAll(Type type) => EngineHost.AllObjects(type, true);
	}

	/// <summary>A real HTTP GET with a short timeout, done when the constructor returns.</summary>
	public class WWW
	{
		public string text { get; } = "";
		public string error { get; }
		public bool isDone => true;

		/// <summary>
		/// Blocks until the GET ends or three seconds pass. Unity's WWW loads in the background,
		/// and its isDone stays false until the load finishes.
		/// </summary>
		public WWW(string url)
		{
			try
			{
				using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };
				text = client.GetStringAsync(url).GetAwaiter().GetResult();
			}
			catch (Exception ex)
			{
				error = ex.InnerException?.Message ?? ex.Message;
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int index) => EngineHost.RequestScene(index);
		public static void LoadScene(string name) => EngineHost.RequestScene(name);
	}
}

namespace UnityEngine.Scripting
{
	/// <summary>The garbage collector's settings; collecting is left to .NET.</summary>
	public static class GarbageCollector
	{
		public static ulong incrementalTimeSliceNanoseconds { get; set; }
	}
}
