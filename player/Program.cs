using System;
using UnityEngine;

namespace Player
{
	/// <summary>Starts at scene 0 (or the scene given) and reads commands, one a line, until quit.</summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			Host.Start(args.Length > 0 ? args[0] : "0");
			string line;
			while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
			{
				if (line.Trim() == "quit") break;
				try { Host.Run(line); }
				catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException) { Console.WriteLine("? " + line); }
			}
			PlayerPrefs.Save();
			return 0;
		}
	}
}
