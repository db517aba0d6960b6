// Stand-in for Unity Ads (UnityEngine.Advertisements): once initialized, an ad is ready in every
// placement; showing one counts it. No network is used.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported => true;
		public static bool isInitialized { get; private set; }
		public static int Shown { get; private set; }

		/// <summary>Clears the SDK's state; a test's own call.</summary>
		public static void Reset() { isInitialized = false; Shown = 0; }

		public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady() => isInitialized;
		public static bool IsReady(string placementId) => isInitialized;
		public static void Show() { if (isInitialized) Shown++; }
		public static void Show(string placementId) => Show();
	}
}
