using UnityEngine;

namespace Player
{
	/// <summary>Build index 1: the main menu.</summary>
	public static class MainMenuScene
	{
		public static void Build()
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
		}
	}
}
