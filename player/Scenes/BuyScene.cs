/*
 * Builds the upgrade shop: the global script, the shop component with its two named sound clips, a
 * music source, four GUITexture buttons at fixed pixel rectangles, and a main camera moved to (0,
 * 2, -10).
 */
using UnityEngine;

namespace Player
{
	/// <summary>Build index 2: the upgrade shop.</summary>
	public static class BuyScene
	{
		public static void Build()
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
			var shop = Kit.Add<Lanrorex.Lanrorex_BuyGUITouch>("BuyGUITouch");
			shop.iSelectedSound = new AudioClip { name = "Selected" };
			shop.iNotSelectedSound = new AudioClip { name = "NotSelected" };
			Kit.Obj("Music", typeof(AudioSource));
			Kit.Button("BuyEngineButton", 140, 240, 260, 200);
			Kit.Button("BuySuspensionButton", 510, 240, 260, 200);
			Kit.Button("BuyTiresButton", 880, 240, 260, 200);
			Kit.Button("BackButton", 40, 660, 180, 100);
			Kit.MainCamera().transform.position = new Vector3(0, 2, -10);
		}
	}
}
