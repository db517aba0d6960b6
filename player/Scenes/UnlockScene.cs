namespace Player
{
	/// <summary>Scene_Unlock: its screen comes with its own issue.</summary>
	public static class UnlockScene
	{
		public static void Build()
		{
		}
	}
}
