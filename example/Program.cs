using System;

public static class Program
{
	/// <summary>
	/// Starts the main-menu scene with the script named by the argument, MainMenuController by
	/// default, and reads the frames' input from standard input.
	/// </summary>
	public static void Main(string[] args)
	{
		new Scene(args.Length > 0 ? args[0] : "MainMenuController").Run(Console.In);
	}
}
