// Stand-in for the Firebase Analytics SDK's FirebaseAnalytics: an event is logged, nothing is sent.
using UnityEngine;

namespace Firebase.Analytics
{
	public static class FirebaseAnalytics
	{
		public const string EventLevelStart = "level_start";
		public const string ParameterLevelName = "level_name";

		public static void LogEvent(string name, string parameterName, string parameterValue) =>
			Debug.Log("[FirebaseAnalytics] LogEvent " + name + " " + parameterName + "=" + parameterValue);
	}
}
