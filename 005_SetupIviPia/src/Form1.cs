/*
 * Finds the framework tool folder and the interop assembly folder in the local machine registry,
 * then runs gacutil and regasm once per matching file and gathers each tool's output. Form1's two
 * buttons run these steps on one shared InstallIviPia and show the gathered text in a read-only
 * box. With "/noshow" as the first argument, Main runs both steps in order without showing the
 * form. A tool that exits nonzero throws; the buttons show the error in the box, while Main shows
 * a message box and returns -1.
 */
#region Using directives

using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace SetupIviPia
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox OutputBox;
		private System.Windows.Forms.Button Button_Gacutil;
		private System.Windows.Forms.Button Button_Regasm;

		/// <summary>
		/// Created in InitializeComponent, so the registry and folder lookups run while the form is
		/// built, and a failure there reaches Main's catch.
		/// </summary>
		private InstallIviPia PiaClass;
		
		private System.ComponentModel.Container components = null;
        public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.PiaClass = new InstallIviPia();
			this.Button_Gacutil = new System.Windows.Forms.Button();
			this.OutputBox = new System.Windows.Forms.TextBox();
			this.Button_Regasm = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Button_Gacutil
			// 
			this.Button_Gacutil.Location = new System.Drawing.Point(8, 24);
			this.Button_Gacutil.Name = "Button_Gacutil";
			this.Button_Gacutil.Size = new System.Drawing.Size(80, 64);
			this.Button_Gacutil.TabIndex = 0;
			this.Button_Gacutil.Text = "Run Gacutil";
			this.Button_Gacutil.Click += new System.EventHandler(this.Button_Gacutil_Click);
			// 
			// OutputBox
			// 
			this.OutputBox.Location = new System.Drawing.Point(96, 16);
			this.OutputBox.Multiline = true;
			this.OutputBox.Name = "OutputBox";
			this.OutputBox.ReadOnly = true;
			this.OutputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.OutputBox.Size = new System.Drawing.Size(344, 264);
			this.OutputBox.TabIndex = 1;
			this.OutputBox.Text = "";
			// 
			// Button_Regasm
			// 
			this.Button_Regasm.Location = new System.Drawing.Point(8, 104);
			this.Button_Regasm.Name = "Button_Regasm";
			this.Button_Regasm.Size = new System.Drawing.Size(80, 64);
			this.Button_Regasm.TabIndex = 2;
			this.Button_Regasm.Text = "Run Regasm";
			this.Button_Regasm.Click += new System.EventHandler(this.Button_Regasm_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 286);
			this.Controls.Add(this.Button_Regasm);
			this.Controls.Add(this.OutputBox);
			this.Controls.Add(this.Button_Gacutil);
			this.Name = "Form1";
			this.Text = "SetupIviPia";
			this.ResumeLayout(false);

		}
		#endregion

		[STAThread]
		static int Main(string[] args)
		{
			int exitCode = 0;
			
			try
			{
				if (args.Length > 0)
				{
					// Only "/noshow" runs the steps, gacutil before regasm; any other argument
					// skips both and exits with 0.
					if (args[0].ToString() == "/noshow")
					{
						InstallIviPia PiaClass = new InstallIviPia();
						PiaClass.RunGacutil();
						PiaClass.RunRegasm();
					}
				}
				else
				{
					Application.Run(new Form1());
				}
			}
			catch (Exception ex)
			{
				exitCode = -1;
				MessageBox.Show("The process failed: " + ex.ToString(), "An Exception Occured");
			}

			Environment.ExitCode = exitCode;
			return exitCode;
		}

		private void Button_Gacutil_Click(object sender, System.EventArgs e)
		{
			try
			{
				Button_Gacutil.Enabled = false;
				OutputBox.Text = "Running Gacutil";
				// Update repaints the box now, so the status text shows while the blocking call
				// below holds the UI thread.
				OutputBox.Update();
				OutputBox.Text = PiaClass.RunGacutil();
				Button_Gacutil.Enabled = true;
			}
			catch (Exception ex)
			{
				OutputBox.Text = "The process failed: " + ex.ToString();
				OutputBox.Update();
				return;
			}
		}

		private void Button_Regasm_Click(object sender, System.EventArgs e)
		{
			try
			{
				Button_Regasm.Enabled = false;
				OutputBox.Text = "Running Regasm";
				OutputBox.Update();
				OutputBox.Text = PiaClass.RunRegasm();
				Button_Regasm.Enabled = true;
			}
			catch (Exception ex)
			{
				OutputBox.Text = "The process failed: " + ex.ToString();
				OutputBox.Update();
				return;
			}			
		}
	}

	#region InstallIviPia Class
	
	public class InstallIviPia
	{
		/// <summary>
		/// Filled once by the constructor; both runs walk this same array, so files added to the
		/// folder later are not seen.
		/// </summary>
		FileSystemInfo[] files;
		private string IviPiaDir;
		private string DotNetVerRoot;

		/// <summary>
		/// Constructor for InstallIviPia class.  
		/// Determines .NET Framework and IVI Install paths and sets up the
		/// PIA files array.
		/// </summary>
		public InstallIviPia()
		{
			try
			{
				string DotNetRootDirectory = GetDotNetRootDirectory();
				DotNetVerRoot = GetDotNetVersionDirectory(DotNetRootDirectory);
				
				string IviRootDirectory = GetIviRootDirectory();
				IviPiaDir = GetIviPiaDirectory(IviRootDirectory);
			
				DirectoryInfo di = new DirectoryInfo(IviPiaDir);
				files = di.GetFiles("*.interop.dll");
			}
			catch (Exception ex)
			{
				// Logs to both console and trace before rethrowing, so the cause is recorded even
				// when no window is shown.
				string output = "The process failed: " + ex.ToString();
				Console.WriteLine(output);
				Trace.WriteLine(output);
				throw ex;
			}
		}
		
		/// <summary>
		/// Run gacutil.exe.
		/// </summary>
		public string RunGacutil()
		{
			ProcessStartInfo psi = new ProcessStartInfo(DotNetVerRoot + "gacutil.exe");
			Process p = new Process();
			string strOutput, consoleOutput;
			string cOut = "";
			psi.WorkingDirectory = IviPiaDir;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			psi.UseShellExecute = false;
			psi.CreateNoWindow = true;
			// The working directory is the interop folder, so each call passes only the file name;
			// stdout is read to its end before stderr.
			foreach(FileInfo fi in files) 
			{
				psi.Arguments = "-nologo -i \"" + fi.Name + "\"";
				consoleOutput = "GACUTIL: " + psi.Arguments;
				cOut = cOut + consoleOutput + "\r\n";
				Trace.WriteLine(consoleOutput);
				p.StartInfo = psi;
				p.Start();
				consoleOutput = "stdout: " + p.StandardOutput.ReadToEnd();
				cOut = cOut + consoleOutput + "\r\n";
				Trace.Write(consoleOutput);
				strOutput = p.StandardError.ReadToEnd();
				Trace.WriteLineIf(strOutput.Length > 0, "stderr: " + strOutput);
				p.WaitForExit();
				// The first nonzero exit stops the loop, so files handled before it stay
				// installed. The text gathered so far is not returned, and only stderr travels in
				// the exception message.
				if (p.ExitCode != 0) 
				{
					consoleOutput = "stderr: " + strOutput;
					cOut = cOut + consoleOutput + "\r\n";
					throw new System.ApplicationException(consoleOutput);
				}
			}
			return cOut;
		}

		/// <summary>
		/// Run regasm.exe.
		/// </summary>
		public string RunRegasm()
		{
			ProcessStartInfo psi = new ProcessStartInfo(DotNetVerRoot + "regasm.exe");
			Process p = new Process();
			string strOutput, consoleOutput;
			string cOut = "";
			psi.WorkingDirectory = IviPiaDir;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			psi.UseShellExecute = false;
			psi.CreateNoWindow = true;
			foreach(FileInfo fi in files) 
			{
				// -codebase records the file's path, so COM can load the assembly from the interop
				// folder.
				psi.Arguments = "-nologo -codebase \"" + fi.Name + "\"";
				consoleOutput = "Regasm: " + psi.Arguments;
				cOut = cOut + consoleOutput + "\r\n";
				Trace.WriteLine(consoleOutput);
				p.StartInfo = psi;
				p.Start();
				consoleOutput = "stdout: " + p.StandardOutput.ReadToEnd();
				cOut = cOut + consoleOutput + "\r\n";
				Trace.Write(consoleOutput);
				strOutput = p.StandardError.ReadToEnd();
				Trace.WriteLineIf(strOutput.Length > 0, "stderr: " + strOutput);
				p.WaitForExit();
				if (p.ExitCode != 0) 
				{
					consoleOutput = "stderr: " + strOutput;
					cOut = cOut + consoleOutput + "\r\n";
					throw new System.ApplicationException(consoleOutput);
				}
			}
			return cOut;
		}

		private string GetIviRootDirectory()
		{
			Microsoft.Win32.RegistryKey IVIKey;
			object o;
			string IVIPath = "SOFTWARE\\IVI";

			IVIKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(IVIPath, false);
			string IviRootDirectory = "";
			// When the key holds values but not this one, GetValue's default of 0 becomes the
			// string "0". When the key holds no values at all, the root stays empty.
			if (IVIKey.ValueCount > 0)
			{
				o = IVIKey.GetValue("IVIStandardRootDir", 0);
				IviRootDirectory = o.ToString();
			}
			IVIKey.Close();

			return IviRootDirectory;
		}

		private string GetIviPiaDirectory(string IviRootDirectory)
		{
			// Joined with no separator, so the root must end in a backslash: "C:\IVI\" gives
			// "C:\IVI\Bin\Primary Interop Assemblies\". An empty root leaves a path relative to
			// the current folder.
			return IviRootDirectory + @"Bin\Primary Interop Assemblies\";
		}

		private string GetDotNetRootDirectory()
		{
			Microsoft.Win32.RegistryKey DotNetKey;
			object o;
			string InstallRoot = "Software\\Microsoft\\.NETFramework";
			string DotNetRootDirectory = "";

			DotNetKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(InstallRoot, false);
			// This follows the same pattern as the IVI lookup: if the key holds values but not
			// InstallRoot, the default turns into "0".
			if (DotNetKey.ValueCount > 0)
			{
				o = DotNetKey.GetValue("InstallRoot", 0);
				DotNetRootDirectory = o.ToString();
			}
			DotNetKey.Close();

			return DotNetRootDirectory;
		}

		private string GetDotNetVersionDirectory(string DotNetRootDirectory)
		{
			// The version folder is fixed, and the tool names are appended directly, so the root
			// must end in a backslash: "C:\Fw\" gives "C:\Fw\v1.1.4322\gacutil.exe".
			return DotNetRootDirectory + @"v1.1.4322" + @"\";
		}
	}
	#endregion
} 
