/*
 * Drives the SetupIviPia window and its /noshow run against copies of gacutil.exe and regasm.exe
 * in a prepared framework folder, with two small generated interop assemblies in the IVI folder.
 * The constructor writes the registry values that lead the program to both folders. Click builds
 * the form, presses one of its private buttons and returns what the output box shows. Each test
 * then checks the tool lines in that text and the files or registry entries the tools left.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// SetupIviPia against the gacutil and regasm stand-ins, with the registry values pointing at
	/// prepared folders (the arrangement the README describes).
	/// </summary>
	public class SetupIviPiaTests
	{
		readonly string m_ivi, m_tools;

		public SetupIviPiaTests()
		{
			string root = Support.NewFolder("ivipia");
			string pia = Path.Combine(root, "ivi", "Bin", "Primary Interop Assemblies");
			Directory.CreateDirectory(pia);
			Support.WriteAssembly(pia, "ivifirst.interop.dll", "IviFirst.Interop");
			Support.WriteAssembly(pia, "ivisecond.interop.dll", "IviSecond.Interop");
			// The link is named after the folder's path with a backslash at its end and points
			// back at the folder, so a path built with that separator still reaches the same
			// files.
			Support.Symlink("Primary Interop Assemblies", pia + "\\");
			m_ivi = pia;
			m_tools = Path.Combine(root, "fw", "v1.1.4322");
			Directory.CreateDirectory(m_tools);
			File.Copy(Path.Combine(Support.BinDir, "gacutil.exe"), Path.Combine(m_tools, "gacutil.exe"));
			File.Copy(Path.Combine(Support.BinDir, "regasm.exe"), Path.Combine(m_tools, "regasm.exe"));
			Support.SetMachineValue("SOFTWARE\\IVI", "IVIStandardRootDir", Path.Combine(root, "ivi") + "/");
			Support.SetMachineValue("Software\\Microsoft\\.NETFramework", "InstallRoot", Path.Combine(root, "fw") + "/");
		}

		static string Click(string buttonName)
		{
			// Show creates the form's handles before the private button is found by reflection and
			// clicked; the using block disposes the form even if the click throws.
			using (Form form = new SetupIviPia.Form1())
			{
				form.Show();
				((Button)typeof(SetupIviPia.Form1).GetField(buttonName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
				return ((TextBox)typeof(SetupIviPia.Form1).GetField("OutputBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
			}
		}

		[Fact]
		public void GacutilButtonInstallsEachInteropAssembly()
		{
			string text = Click("Button_Gacutil");
			Assert.Contains("GACUTIL: -nologo -i \"ivifirst.interop.dll\"", text);
			Assert.Contains("GACUTIL: -nologo -i \"ivisecond.interop.dll\"", text);
			Assert.Contains("Assembly added to the cache: IviSecond.Interop", text);
			Assert.True(File.Exists(Path.Combine(m_tools, "gac", "IviFirst.Interop", "0.0.0.0__", "ivifirst.interop.dll")));
		}

		[Fact]
		public void RegasmButtonRegistersEachInteropAssemblyWithItsCodeBase()
		{
			string text = Click("Button_Regasm");
			Assert.Contains("Regasm: -nologo -codebase \"ivifirst.interop.dll\"", text);
			Assert.Contains("Types registered: 1", text);
			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("IviSecond.Interop.Driver\\CLSID"))
			using (RegistryKey server = Registry.ClassesRoot.OpenSubKey("CLSID\\" + key.GetValue("") + "\\InprocServer32"))
				Assert.Equal(new Uri(Path.Combine(m_ivi, "ivisecond.interop.dll")).AbsoluteUri, server.GetValue("CodeBase"));
		}

		[Fact]
		public void NoShowRunsBothStepsWithoutTheWindow()
		{
			string output;
			// The null name skips the extra environment variable, so this run uses only the
			// registry values from the constructor.
			Assert.Equal(0, Support.Run(Path.Combine(Support.BinDir, "SetupIviPia.exe"), "/noshow", null, null, out output));
			Assert.True(Directory.Exists(Path.Combine(m_tools, "gac", "IviSecond.Interop")));
			Assert.NotNull(Registry.ClassesRoot.OpenSubKey("IviFirst.Interop.Driver\\CLSID"));
		}

		[Fact]
		public void FailingToolShowsItsErrorText()
		{
			// A file that is not an assembly makes gacutil fail, and the output box then holds the
			// failure text instead of the usual log.
			File.WriteAllText(Path.Combine(m_ivi, "broken.interop.dll"), "not an assembly");
			string text = Click("Button_Gacutil");
			Assert.StartsWith("The process failed: ", text);
			Assert.Contains("Failure adding assembly to the cache", text);
		}
	}
}
