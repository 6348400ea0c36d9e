/*
 * Writes one fixed line to standard output and exits; command-line arguments are ignored.
 */
using System;

class HelloWorld
{
	[STAThread]
	static void Main(string[] args)
	{
		Console.WriteLine("Hello World Crack");
	}
}
