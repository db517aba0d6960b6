namespace Player
{
	/// <summary>A map scene, one for every name in Lanrorex.e.GameMaps.</summary>
	public static class MapScene
	{
		public static void Build(string map)
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
		}
	}
}
