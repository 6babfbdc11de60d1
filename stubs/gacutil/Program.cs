/*
 * Stand-in for the framework's gacutil.exe (a tool of the Windows framework that cannot be had
 * here). It takes "-i <file>", reads the file's assembly name and copies the file into a private
 * cache folder "gac" beside this program, one folder per name and version, as the global assembly
 * cache keeps them. A file that is not an assembly is refused with exit code 1.
 */
using System;
using System.IO;
using System.Reflection;

static class Program
{
	static int Main(string[] args)
	{
		int i = Array.IndexOf(args, "-i");
		if (i < 0 || i + 1 >= args.Length)
		{
			Console.Error.WriteLine("Usage: gacutil [-nologo] -i <assembly file>");
			return 1;
		}
		string file = Path.GetFullPath(args[i + 1]);
		try
		{
			AssemblyName name = AssemblyName.GetAssemblyName(file);
			string token = BitConverter.ToString(name.GetPublicKeyToken() ?? new byte[0]).Replace("-", "").ToLowerInvariant();
			// The program may be started by a Windows path, so its own folder is taken with both separators.
			string home = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
			string folder = Path.Combine(Path.Combine(Path.Combine(home, "gac"), name.Name), name.Version + "__" + token);
			Directory.CreateDirectory(folder);
			File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
			Console.WriteLine("Assembly added to the cache: " + name.FullName);
			return 0;
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine("Failure adding assembly to the cache: " + file + ": " + ex.Message);
			return 1;
		}
	}
}
