/*
 * Builds the loading scene: the global and loading scripts, the three ad plugin objects with a
 * game id set on the Unity Ads one, the AdMob event listener, a single GUITexture button, and a
 * main camera.
 */
using UnityEngine;

namespace Player
{
	/// <summary>Build index 0: the EU notice and the ad plugins' start.</summary>
	public static class LoadingScene
	{
		public static void Build()
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
			Kit.Obj("LoadingScript", typeof(Lanrorex.Lanrorex_LoadingScript));
			Kit.Obj("AdmobPluginScript", typeof(AdmobPluginScript));
			Kit.Obj("ChartboostPluginScript", typeof(ChartboostPluginScript));
			Kit.Add<UnityAdsPluginScript>("UnityAdsPluginScript").gameId = "1234567";
			Kit.Obj("AdMobAndroidEventListener", typeof(Prime31.AdMobAndroidEventListener));
			Kit.Button("xForwardBig", 1040, 40, 220, 140);
			Kit.MainCamera();
		}
	}
}
