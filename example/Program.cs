// Plays Unity's part: boots level 0, then runs one frame for each command read from standard input
// and prints the state, until Application.Quit or the end of input.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Boot();
		Console.WriteLine(Scenes.State());
		string line;
		while (!EngineHost.quit && (line = Console.ReadLine()) != null)
		{
			if (line.Trim().Length > 0) Console.WriteLine(Scenes.Run(line));
		}
	}
}
