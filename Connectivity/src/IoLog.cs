/*
 * The program's error log: each entry names where it came from and goes to the trace listeners and
 * to the standard error stream.
 */
using System;
using System.Diagnostics;

namespace Agilent.TMFramework.Connectivity
{
	public class IoLog
	{
		public static void Error(string message, string source)
		{
			string entry = "Error in " + source + ": " + message;
			Trace.WriteLine(entry);
			Console.Error.WriteLine(entry);
		}
	}
}
