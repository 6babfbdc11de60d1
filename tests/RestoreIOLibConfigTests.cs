/*
 * Runs the built RestoreIOLibConfig program against a prepared saved folder and checks what it
 * puts back. Each test gets its own temporary tree: a base folder named by the registry value
 * BaseDir, and a saved folder under the XDG_CONFIG_HOME folder that holds interface files, folders
 * and an XML data set of registry keys and values. The program runs as a separate process, so the
 * tests see only its exit code, the files it leaves and the machine registry.
 */
using System.Data;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>RestoreIOLibConfig run as a program, with its saved folder under XDG_CONFIG_HOME.</summary>
	public class RestoreIOLibConfigTests
	{
		/// <summary>
		/// The key whose BaseDir value tells the program where to restore files; the tests set it
		/// before each run, and one test deletes it.
		/// </summary>
		const string IoKey = "SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion";
		readonly string m_base, m_appData, m_saved;

		public RestoreIOLibConfigTests()
		{
			string root = Support.NewFolder("restore");
			m_base = Path.Combine(root, "iolibs");
			Directory.CreateDirectory(Path.Combine(m_base, "intfcfg"));
			Directory.CreateDirectory(Path.Combine(m_base, "etc", "kept"));
			m_appData = Path.Combine(root, "config");
			// The saved folder sits at config/agtIOInfo, and the tests expect the program to find
			// it there once XDG_CONFIG_HOME is config.
			m_saved = Path.Combine(m_appData, "agtIOInfo");
			Directory.CreateDirectory(Path.Combine(m_saved, "intfcfg"));
			File.WriteAllText(Path.Combine(m_saved, "intfcfg", "gpib0.ini"), "[gpib0]");
			File.WriteAllText(Path.Combine(m_saved, "intfcfg", "lan0.ini"), "[lan0]");
			Directory.CreateDirectory(Path.Combine(m_saved, "etc", "moved"));
			File.WriteAllText(Path.Combine(m_saved, "etc", "moved", "hosts.txt"), "hosts");
			Directory.CreateDirectory(Path.Combine(m_saved, "etc", "kept"));
			File.WriteAllText(Path.Combine(m_saved, "etc", "kept", "old.txt"), "old");

			// The table and column names give the layout the program reads: one table lists the
			// keys to create, and the other lists each value with its key.
			DataSet data = new DataSet("IORegInfo");
			DataTable keys = data.Tables.Add("IORegEntries");
			keys.Columns.Add("RegEntries");
			keys.Rows.Add("SOFTWARE\\RestoreTest\\First");
			keys.Rows.Add("SOFTWARE\\RestoreTest\\Second");
			DataTable values = data.Tables.Add("RegValueNames");
			values.Columns.Add("SubKeyName");
			values.Columns.Add("ValueName");
			values.Columns.Add("Value");
			values.Rows.Add("SOFTWARE\\RestoreTest\\First", "Mode", "remote");
			values.Rows.Add("SOFTWARE\\RestoreTest\\Second", "Count", "2");
			data.WriteXml(Path.Combine(m_saved, "ioRegInfo.xml"), XmlWriteMode.WriteSchema);
			// Removing the test keys first means any value found afterwards was written by the
			// program; the false argument keeps a missing tree from throwing.
			Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\RestoreTest", false);
		}

		int Restore()
		{
			string output;
			// The program's console output is dropped, and only its exit code is returned.
			return Support.Run(Path.Combine(Support.BinDir, "RestoreIOLibConfig.exe"), "", "XDG_CONFIG_HOME", m_appData, out output);
		}

		[Fact]
		public void RestoresFilesFoldersAndRegistryThenDeletesTheSavedFolder()
		{
			Support.SetMachineValue(IoKey, "BaseDir", m_base);
			Assert.Equal(0, Restore());
			Assert.Equal("[lan0]", File.ReadAllText(Path.Combine(m_base, "intfcfg", "lan0.ini")));
			Assert.True(File.Exists(Path.Combine(m_base, "intfcfg", "gpib0.ini")));
			Assert.True(File.Exists(Path.Combine(m_base, "etc", "moved", "hosts.txt")));
			Assert.False(File.Exists(Path.Combine(m_base, "etc", "kept", "old.txt")));
			Assert.Equal("remote", Support.GetMachineValue("SOFTWARE\\RestoreTest\\First", "Mode"));
			Assert.Equal("2", Support.GetMachineValue("SOFTWARE\\RestoreTest\\Second", "Count"));
			Assert.False(Directory.Exists(m_saved));
		}

		[Fact]
		public void KeepsTheSavedFolderWhenAValueCannotBeRestored()
		{
			Support.SetMachineValue(IoKey, "BaseDir", m_base);
			string file = Path.Combine(m_saved, "ioRegInfo.xml");
			DataSet data = new DataSet();
			data.ReadXml(file, XmlReadMode.ReadSchema);
			// This value's key is absent from the IORegEntries table, so the program cannot
			// restore it; the listed values must still come back, and the saved file must stay.
			data.Tables["RegValueNames"].Rows.Add("SOFTWARE\\RestoreTest\\Unlisted", "Mode", "local");
			data.WriteXml(file, XmlWriteMode.WriteSchema);
			Assert.Equal(0, Restore());
			Assert.Equal("remote", Support.GetMachineValue("SOFTWARE\\RestoreTest\\First", "Mode"));
			Assert.True(File.Exists(file));
		}

		[Fact]
		public void ReturnsQuietlyWithoutTheSavedFolderOrTheKey()
		{
			Support.SetMachineValue(IoKey, "BaseDir", m_base);
			// Moving the saved folder aside instead of deleting it lets the second half put it
			// back for the run without the registry key.
			Directory.Move(m_saved, m_saved + ".away");
			Assert.Equal(0, Restore());
			Assert.Empty(Directory.GetFiles(Path.Combine(m_base, "intfcfg")));

			Directory.Move(m_saved + ".away", m_saved);
			Registry.LocalMachine.DeleteSubKeyTree(IoKey, false);
			Assert.Equal(0, Restore());
			Assert.True(File.Exists(Path.Combine(m_saved, "ioRegInfo.xml")));
			Assert.Null(Support.GetMachineValue("SOFTWARE\\RestoreTest\\First", "Mode"));
		}
	}
}
