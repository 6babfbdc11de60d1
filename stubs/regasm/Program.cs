/*
 * Stand-in for the framework's regasm.exe (a tool of the Windows framework that cannot be had
 * here). It loads the assembly given as the last argument and registers each public creatable
 * class for COM in the registry, as regasm does: HKEY_CLASSES_ROOT\CLSID\{guid}\InprocServer32
 * with the class, assembly and, for "-codebase", the file's address, and the ProgId key. A file
 * that is not an assembly is refused with exit code 1.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

static class Program
{
	static int Main(string[] args)
	{
		if (args.Length == 0 || args[args.Length - 1].StartsWith("-"))
		{
			Console.Error.WriteLine("Usage: regasm [-nologo] [-codebase] <assembly file>");
			return 1;
		}
		string file = Path.GetFullPath(args[args.Length - 1]);
		bool codebase = Array.IndexOf(args, "-codebase") >= 0;
		try
		{
			Assembly assembly = Assembly.LoadFrom(file);
			int count = 0;
			foreach (Type type in assembly.GetExportedTypes())
			{
				if (!type.IsClass || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null || !ComVisible(type))
					continue;
				string clsid = "{" + ClassId(type).ToString().ToUpperInvariant() + "}";
				ProgIdAttribute progIdAttribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
				string progId = progIdAttribute != null ? progIdAttribute.Value : type.FullName;
				using (RegistryKey key = Registry.ClassesRoot.CreateSubKey("CLSID\\" + clsid + "\\InprocServer32"))
				{
					key.SetValue("", "mscoree.dll");
					key.SetValue("Class", type.FullName);
					key.SetValue("Assembly", assembly.FullName);
					key.SetValue("RuntimeVersion", assembly.ImageRuntimeVersion);
					if (codebase)
						key.SetValue("CodeBase", new Uri(file).AbsoluteUri);
				}
				using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(progId + "\\CLSID"))
					key.SetValue("", clsid);
				count++;
			}
			Console.WriteLine("Types registered: " + count);
			return 0;
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine("Failure registering " + file + ": " + ex.Message);
			return 1;
		}
	}

	/// <summary>The class's own GuidAttribute, else an id derived from its full and assembly names.</summary>
	static Guid ClassId(Type type)
	{
		GuidAttribute own = (GuidAttribute)Attribute.GetCustomAttribute(type, typeof(GuidAttribute));
		if (own != null)
			return new Guid(own.Value);
		using (MD5 md5 = MD5.Create())
			return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(type.FullName + "," + type.Assembly.GetName().FullName)));
	}

	/// <summary>A class is visible to COM unless it or its assembly says otherwise.</summary>
	static bool ComVisible(Type type)
	{
		ComVisibleAttribute own = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute));
		ComVisibleAttribute assembly = (ComVisibleAttribute)Attribute.GetCustomAttribute(type.Assembly, typeof(ComVisibleAttribute));
		return own != null ? own.Value : assembly == null || assembly.Value;
	}
}
