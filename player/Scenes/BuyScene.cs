namespace Player
{
	/// <summary>Scene_Buy: its screen comes with its own issue.</summary>
	public static class BuyScene
	{
		public static void Build()
		{
		}
	}
}
