// Stand-in for the StartApp ad plugin for Android (StartApp.StartAppWrapper): init and loadAd make
// an ad ready, showing one uses it up, and a banner is shown or removed. No network is used.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType { AUTOMATIC, STANDARD, THREED }
		public enum BannerPosition { BOTTOM, TOP }

		public static bool Initialized { get; private set; }
		public static bool AdReady { get; private set; }
		public static bool BannerShown { get; private set; }
		public static int Shown { get; private set; }

		public static void init() { Initialized = true; }
		public static void loadAd() { if (Initialized) AdReady = true; }
		public static void showAd()
		{
			if (!AdReady) return;
			AdReady = false;
			Shown++;
		}
		public static void showSplash() { if (Initialized) Shown++; }
		public static void addBanner(BannerType type, BannerPosition position) { BannerShown = true; }
		public static void removeBanner(BannerPosition position) { BannerShown = false; }
	}
}
