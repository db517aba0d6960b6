using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player
{
	/// <summary>The build's scene list: 0 loading, 1 the main menu, then the shop, the unlock screen, every map, the engine simulator.</summary>
	public static class SceneTable
	{
		public static void Register()
		{
			EngineHost.Scenes.Clear();
			Add("Scene_Loading", LoadingScene.Build);
			Add("Scene_MainMenu", MainMenuScene.Build);
			Add("Scene_Buy", BuyScene.Build);
			Add("Scene_Unlock", UnlockScene.Build);
			foreach (string map in MapNames) Add(map, () => MapScene.Build(map));
			Add("Scene_EngineSimulator", EngineSimulatorScene.Build);
		}

		/// <summary>Every name in Lanrorex.e.GameMaps.</summary>
		public static string[] MapNames => typeof(Lanrorex.e.GameMaps).GetFields(BindingFlags.Public | BindingFlags.Static)
			.Select(f => (string)f.GetValue(null)).ToArray();

		static void Add(string name, System.Action build) => EngineHost.Scenes.Add(new System.Collections.Generic.KeyValuePair<string, System.Action>(name, build));
	}
}
