// The start: reads commands from standard input (typed, or < file) and prints what each produced.
using System;

Commands commands = new Commands();
string line;
while ((line = Console.ReadLine()) != null)
{
	if (Console.IsInputRedirected)
	{
		Console.WriteLine("> " + line);
	}
	foreach (string output in commands.Run(line))
	{
		Console.WriteLine(output);
	}
}
