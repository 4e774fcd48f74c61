// The start: runs the game from Logo and reads one command a line from standard input.
using System;

public static class Program {
	public static void Main() {
		Host host = new Host();
		Console.WriteLine(Host.View());
		string line;
		while ((line = Console.ReadLine()) != null) {
			if (line.Trim().Length == 0) continue;
			Console.WriteLine("> " + line);
			Console.WriteLine(host.Do(line));
		}
	}
}
