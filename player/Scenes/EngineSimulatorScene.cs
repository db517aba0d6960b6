namespace Player
{
	/// <summary>Scene_EngineSimulator: its screen comes with its own issue.</summary>
	public static class EngineSimulatorScene
	{
		public static void Build()
		{
		}
	}
}
