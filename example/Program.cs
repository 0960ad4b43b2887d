using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Starts the game at the Home scene and reads commands, one a line: click NAME, key Escape,
/// slide VALUE, wait SECONDS, show, quit. After each command it prints the screen.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		int? seed = null;
		if (args.Length == 2 && args[0] == "--seed")
			seed = int.Parse(args[1], CultureInfo.InvariantCulture);
		Host.Start(seed);
		Console.Write(Host.Screen());

		string line;
		while (!PlayerLoop.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			string command = words.Length > 0 ? words[0] : "";
			string argument = words.Length > 1 ? words[1].Trim() : "";
			string answer = null;
			switch (command)
			{
				case "click":
					answer = Host.Click(argument);
					break;
				case "key":
					if (argument == "Escape")
						Host.Key(KeyCode.Escape);
					else
						answer = "unknown key " + argument;
					break;
				case "slide":
				case "wait":
					if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
						answer = command + " takes a number";
					else if (command == "slide")
						answer = Host.Slide(value);
					else
						Host.Wait(value);
					break;
				case "show":
					break;
				case "quit":
					return;
				default:
					answer = "unknown command: " + line.Trim() + " (click NAME, key Escape, slide VALUE, wait SECONDS, show, quit)";
					break;
			}
			if (PlayerLoop.QuitRequested)
				answer = "The program quits.";
			Console.Write(answer == null ? Host.Screen() : answer + "\n");
		}
	}
}
