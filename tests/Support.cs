using System;
using System.Collections;
using Agilent.TMFramework.Connectivity;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share one registry folder (MONO_REGISTRY_PATH of the run), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Temporary folders, registry values, built programs and sample assemblies.</summary>
	static class Support
	{
		public static string BinDir => AppDomain.CurrentDomain.BaseDirectory;

		public static string NewFolder(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "iotests", name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(dir);
			return dir;
		}

		public static void SetMachineValue(string key, string name, object value)
		{
			using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
				k.SetValue(name, value);
		}

		public static object GetMachineValue(string key, string name)
		{
			using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key))
				return k == null ? null : k.GetValue(name);
		}

		/// <summary>Writes a small assembly with one public class into the folder.</summary>
		public static void WriteAssembly(string dir, string fileName, string assemblyName)
		{
			AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(assemblyName), AssemblyBuilderAccess.Save, dir);
			ModuleBuilder mb = ab.DefineDynamicModule(assemblyName, fileName);
			TypeBuilder tb = mb.DefineType(assemblyName + ".Driver", TypeAttributes.Public | TypeAttributes.Class);
			tb.DefineDefaultConstructor(MethodAttributes.Public);
			tb.CreateType();
			ab.Save(fileName);
		}

		public static int Run(string exe, string args, string extraEnvName, string extraEnvValue, out string output)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			if (extraEnvName != null)
				psi.EnvironmentVariables[extraEnvName] = extraEnvValue;
			using (Process p = Process.Start(psi))
			{
				// A program that stops at a message box would wait for ever: it is ended after a minute.
				if (!p.WaitForExit(60000))
					p.Kill();
				output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		/// <summary>
		/// Replaces the I/O configuration by the keys of an ini file in data/ ([key below
		/// HKEY_LOCAL_MACHINE], name=value lines) and lets the configuration libraries read it anew.
		/// </summary>
		public static void LoadConfiguration(string iniFile)
		{
			Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Agilent\\IO Libraries", false);
			RegistryKey key = null;
			foreach (string line in File.ReadAllLines(Path.Combine(BinDir, "data", iniFile)))
			{
				if (line.StartsWith("["))
				{
					if (key != null)
						key.Close();
					key = Registry.LocalMachine.CreateSubKey(line.Trim('[', ']'));
				}
				else if (line.Contains("=") && !line.StartsWith(";"))
					key.SetValue(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1));
			}
			if (key != null)
				key.Close();
			Agilent.TMFramework.Connectivity.IocAgent.ReleaseAll();
		}

		/// <summary>The value of a key of the I/O configuration, or null.</summary>
		public static object IoValue(string key, string name)
		{
			return GetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\" + key, name);
		}

		/// <summary>
		/// Runs act on the first dialog of type T that shows after this call, from within its modal
		/// loop.
		/// </summary>
		public static void OnDialog<T>(Action<T> act) where T : Form
		{
			EventHandler idle = null;
			idle = delegate
			{
				foreach (Form form in Application.OpenForms)
					if (form is T && form.Visible)
					{
						Application.Idle -= idle;
						act((T)form);
						return;
					}
			};
			Application.Idle += idle;
		}

		/// <summary>
		/// Answers the next message box with answer, from within its modal loop; the box's caption
		/// goes into captions. Returns the waiting handler, for a test that expects no box to
		/// remove it from Application.Idle.
		/// </summary>
		public static EventHandler OnMessageBox(string answer, ArrayList captions)
		{
			EventHandler idle = null;
			idle = delegate
			{
				foreach (Form form in Application.OpenForms)
					if (form.GetType().Name == "MessageBoxForm" && form.Visible)
					{
						Application.Idle -= idle;
						captions.Add(form.Text);
						foreach (Control control in form.Controls)
							if (control is Button && control.Text.Replace("&", "") == answer)
								((Button)control).PerformClick();
						return;
					}
			};
			Application.Idle += idle;
			return idle;
		}

		/// <summary>The entry of the SICL name in a dialog.</summary>
		public static ComboBox SiclEntry(Form dialog)
		{
			return Field<ComboBox>(Field<Control>(dialog, "m_siclAddressInputControl"), "m_comboBox");
		}

		/// <summary>The message of a remote interface's dialog while no LAN interface is chosen.</summary>
		public const string LanMustBeSet = "Choose the LAN interface through which the remote host is reached.";

		/// <summary>A LAN interface with its SICL and VISA names.</summary>
		public static IocInterfaceTcpip Lan(string sicl, string visa)
		{
			IocInterfaceTcpip lan = new IocInterfaceTcpip();
			lan.SiclInterfaceId = sicl;
			lan.VisaInterfaceId = visa;
			return lan;
		}

		/// <summary>
		/// Checks that a remote interface's dialog keeps OK and its remote host group disabled, with
		/// LanMustBeSet on its LAN list, until a LAN interface is chosen (okAtOnce: one is chosen
		/// already); then chooses the first and writes the dialog into its interface.
		/// </summary>
		public static void ChooseFirstLanInterface(IocElementPropertiesDialog dialog, bool okAtOnce)
		{
			ComboBox lans = Field<ComboBox>(dialog, "m_tcpipNameComboBox");
			ErrorProvider errors = Field<ErrorProvider>(dialog, "m_errorProvider");
			Button ok = Field<Button>(dialog, "buttonOK");
			Control box = Field<Control>(dialog, "m_visaLanConnectionInfoGroupBox");
			Assert.Equal(new object[] { okAtOnce, okAtOnce, okAtOnce ? "" : LanMustBeSet },
				new object[] { ok.Enabled, box.Enabled, errors.GetError(lans) });
			lans.SelectedIndex = 0;
			Assert.Equal(new object[] { true, true, "" }, new object[] { ok.Enabled, box.Enabled, errors.GetError(lans) });
			dialog.UpdateIocElement();
		}

		/// <summary>Presses F1 with control focused, as the keyboard does.</summary>
		public static void PressF1(Control control)
		{
			typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new Message(), Keys.F1 });
		}

		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null)
					return (T)field.GetValue(owner);
			}
			throw new ArgumentException(name);
		}

		[DllImport("libc", EntryPoint = "symlink")]
		public static extern int Symlink(string target, string link);
	}

	/// <summary>
	/// The main window as the program builds it, on the I/O configuration of an ini file in data/,
	/// with the explorer's tree discovered: the base of the tests of the interface parts.
	/// </summary>
	public abstract class ExplorerTests : IDisposable
	{
		protected readonly MainWindow m_window;
		protected readonly IocExplorer m_explorer;

		protected ExplorerTests(string iniFile)
		{
			Support.LoadConfiguration(iniFile);
			IocElementPropertiesView.DetailedViewPersistentState = false;
			m_window = new MainWindow(new ApplicationServices());
			m_explorer = m_window.ExplorerView.IocExplorer;
			m_explorer.DiscoverAll(null, null, null);
			m_window.Show();
		}

		public void Dispose()
		{
			m_explorer.Shutdown();
			m_window.Dispose();
			foreach (Form form in new ArrayList(Application.OpenForms))
				if (form.Text == "Restart" || form.Text.StartsWith("Help - "))
					form.Dispose();
		}

		/// <summary>The names of the interfaces in the tree, top to bottom.</summary>
		protected string[] Tree()
		{
			ArrayList names = new ArrayList();
			foreach (TreeNode node in m_explorer.SelectedIxTreeNode.TreeView.Nodes[0].Nodes)
				names.Add(node.Text);
			return (string[])names.ToArray(typeof(string));
		}

		/// <summary>Selects the interface named name in the tree and returns it.</summary>
		protected IocInterface Select(string name)
		{
			TreeView tree = m_explorer.SelectedIxTreeNode.TreeView;
			foreach (IxTreeNode node in tree.Nodes[0].Nodes)
				if (node.Text == name)
					tree.SelectedNode = node;
			return m_explorer.SelectedIocElement as IocInterface;
		}

		/// <summary>A control of the properties view on show.</summary>
		protected T View<T>(string field)
		{
			return Support.Field<T>(m_window.ExplorerView.ActivePropertiesView, field);
		}
	}
}
