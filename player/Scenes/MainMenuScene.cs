using UnityEngine;

namespace Player
{
	/// <summary>Build index 1: the main menu.</summary>
	public static class MainMenuScene
	{
		/// <summary>Level n's tile stands at x = TileX(n), five units apart (the menu's scroll limits assume it); the strip's scroll adds to it.</summary>
		public static float TileX(int n) => -5f + 5f * (n - 1);

		public static void Build()
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
			Kit.Add<Lanrorex.Lanrorex_MainMenuTouchAndMove>("MainMenu").clickSounds = new[] { new AudioClip { name = "click" } };
			Kit.Obj("Music", typeof(AudioSource));
			Kit.Obj("xStartingPicture");
			Kit.Obj("AdMobAndroidEventListener", typeof(Prime31.AdMobAndroidEventListener));
			Kit.MainCamera();

			// The tiles on a row across the screen, each padlock small in front of its tile; only tiles take touches.
			for (int n = 1; n <= 500; n++)
			{
				Box("Level_" + n.ToString("000"), TileX(n), 1f, 2f, 2f);
				if (n == 1) continue;
				GameObject padlock = Kit.Obj("Level_" + n.ToString("000") + "_padlock", typeof(MeshRenderer));
				padlock.transform.localPosition = new Vector3(TileX(n), 1f, 9f);
				padlock.transform.localScale = new Vector3(0.3f, 0.25f, 1f);
			}
			Box("BuyButton", -5f, -3f, 3f, 1f);
			Box("UnlockButton", 0f, -3f, 3f, 1f);
			Box("ExitButton", 5f, -3f, 3f, 1f);
			Kit.Button("ButtonSoundON", 1140, 660, 100, 100);
			Kit.Button("ButtonSoundOFF", 1140, 660, 100, 100);
		}

		static void Box(string name, float x, float y, float w, float h)
		{
			GameObject g = Kit.Obj(name, typeof(BoxCollider));
			g.transform.localPosition = new Vector3(x, y, 10f);
			g.transform.localScale = new Vector3(w, h, 1f);
		}
	}
}
