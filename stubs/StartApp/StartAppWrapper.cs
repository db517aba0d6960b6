// Stand-in for the StartApp ad plugin for Android (StartApp.StartAppWrapper): the calls that the
// older version's classes make, which show no ad. No network is used.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType { AUTOMATIC, STANDARD, THREED }
		public enum BannerPosition { BOTTOM, TOP }

		public static void init() { }
		public static void loadAd() { }
		public static void showAd() { }
		public static void showSplash() { }
		public static void addBanner(BannerType type, BannerPosition position) { }
		public static void removeBanner(BannerPosition position) { }
	}
}
