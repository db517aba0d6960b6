/*
 * Holds named constants only, in nested classes: scene-name strings, vehicle numbers, per-vehicle
 * color numbers and an enum of game modes. No code runs here.
 */
using UnityEngine;

namespace Lanrorex
{
	public class e 
	{
		public class GameMaps
		{
			/// <summary>
			/// Each string equals its own field name. These fields are static but neither const nor
			/// readonly, so any of them can be reassigned at runtime, and the same holds for the
			/// numbers below.
			/// </summary>
			public static string Map_001_PalmBeach = "Map_001_PalmBeach";

			public static string Map_002_Autobahn  = "Map_002_Autobahn";

			public static string Map_003_SmallRiver  = "Map_003_SmallRiver";

			public static string Map_004_RedSky  = "Map_004_RedSky";

			public static string Map_005_BlueRiver  = "Map_005_BlueRiver";

			public static string Map_006_Vegetation  = "Map_006_Vegetation";

			public static string Map_007_SmallLake  = "Map_007_SmallLake";

			public static string Map_008_UDrive  = "Map_008_UDrive";

			public static string Map_009_CrissCross  = "Map_009_CrissCross";

			public static string Map_010_Curves  = "Map_010_Curves";

			public static string Map_011_LongDrive  = "Map_011_LongDrive";

			public static string Map_012_SDrive  = "Map_012_SDrive";

			public static string Map_013_MovingBridge  = "Map_013_MovingBridge";

			public static string Map_014_Ruins  = "Map_014_Ruins";

			public static string Map_015_HighWay  = "Map_015_HighWay";

			public static string Map_016_Pit  = "Map_016_Pit";

			public static string Map_018_SWay  = "Map_018_SWay";

			public static string Map_020_FirstLook  = "Map_020_FirstLook";

			public static string Map_021_GreenRock  = "Map_021_GreenRock";

			public static string Map_022_SandBox  = "Map_022_SandBox";
		}

		public class Vehicles
		{
			/// <summary>
			/// Numbered from 1 to 8. Lanrorex_VehicleManager likewise treats 0 as invalid for the
			/// active vehicle number.
			/// </summary>
			public static int FordShelby = 1;

			public static int ToyotaGT = 2;

			public static int MitsubishiPickup = 3;

			public static int ChevroletCamaro = 4;

			public static int LamborghiniGallardo = 5;

			public static int BMWZ4 = 6;

			public static int MitsubishiEVOX = 7;

			public static int Nissan370Z = 8;
		}

		public class VehicleColors
		{
			public class FordShelbyColors
			{
				/// <summary>
				/// Color numbers restart at 1 in each vehicle's class, so the same number means a
				/// different color depending on the vehicle.
				/// </summary>
				public static int BlueWhite = 1;

				public static int RedGray = 2;

				public static int SilverGray = 3;
			}

			public class ToyotaGTColors
			{
				public static int Gray = 1;

				public static int Gold = 2;

				public static int LightBlue = 3;
			}

			public class MitsubishiPickupColors
			{
				public static int SilverStrippedDirty = 1;

				public static int Red = 2;

				public static int Blue = 3;
			}

			public class ChevroletCamaroColors
			{
				public static int GrayGreen = 1;

				public static int Red = 2;

				public static int Orange = 3;
			}

			public class LamborghiniGallardoColors
			{
				public static int Green = 1;

				public static int Red = 2;

				public static int Orange = 3;
			}

			public class BMWZ4Colors
			{
				public static int Red = 1;

				public static int Blue = 2;

				public static int Green = 3;
			}

			public class MitsubishiEVOXColors
			{
				public static int Blue = 1;

				public static int Red = 2;

				public static int Yellow = 3;
			}

			public class Nissan370ZColors
			{
				public static int Yellow = 1;

				public static int Blue = 2;

				public static int Claret = 3;
			}
		}

		// Mods
		public enum GameMods
		{
			/// <summary>
			/// Starts at 1, so default(GameMods), which is 0, matches none of the named modes.
			/// </summary>
			FreeRacing = 1,
			TimeRacing = 2,
			RivalRacing = 3
		}
	}
}
