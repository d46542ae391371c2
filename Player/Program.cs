// The Player example: reads commands, one a line, from standard input and prints what the game does.
using System;

static class Program
{
	static void Main()
	{
		var session = new Session(Console.WriteLine);
		string line;
		while ((line = Console.ReadLine()) != null && session.Do(line)) { }
	}
}
