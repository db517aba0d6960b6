namespace Player
{
	/// <summary>Build index 3: the unlock screen, paid by a rewarded ad.</summary>
	public static class UnlockScene
	{
		public static void Build()
		{
			Kit.Obj("UnlockScript", typeof(UnlockScript));
			Kit.Obj("AdMobAndroidEventListener", typeof(Prime31.AdMobAndroidEventListener));
			Kit.Button("xForwardBig", 1040, 40, 220, 140);
			Kit.Button("xExitSign", 40, 660, 140, 100);
		}
	}
}
