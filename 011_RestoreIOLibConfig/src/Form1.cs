using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace RestoreIOLibConfig
{
	// Reads an XML configuration file and uses that to configure the registry on a client computer.
	// Also copies the saved IO Libraries Suite configuration files back into the suite's directory.

	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(104, 0);
			this.Name = "Form1";
			this.Text = "Form1";
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]

		static void Main() 
				{
			// Get the registry key for the IO Libraries Suite base directory.

			RegistryKey keyIOLibs = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion");

			// If the registry key isn't found, then return.

			if(keyIOLibs == null)
				return;

			// Get the directory containing the IO Libraries Suite and create
			// subdirectory names to which files will be copied.

			string	strIOLibsDir = keyIOLibs.GetValue("BaseDir").ToString();
			string strIOLibsDirIntfcfg = strIOLibsDir + "\\intfcfg";
			string strIOLibsDirIOInfo = strIOLibsDir + "\\etc";

			// Close key. We're done with it.

			keyIOLibs.Close();

			// Get the directory where the IO Libraries Suite configuration files
			// will be found, while first creating paths for them.

			string	strAppDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

			string strIOLibConfigFiles = strAppDataFolder + "\\agtIOInfo";
			string strIOLibsXMLFile = strIOLibConfigFiles + "\\ioRegInfo.xml";
			string strIOLibConfigFilesIntfcfg = strIOLibConfigFiles + "\\intfcfg";
			string strIOLibConfigFilesIOInfo = strIOLibConfigFiles + "\\etc";

			// Check if above directory and associated files exist. If not, return.

			if(!Directory.Exists(strIOLibConfigFiles) || !File.Exists(strIOLibsXMLFile))
			{
				return;
			}
			
			// Make a DirectoryInfo objects for the directories your files 
			// will be copied from and the directory your files will be copied to.

			DirectoryInfo dirSource = new DirectoryInfo(strIOLibConfigFilesIntfcfg);
			DirectoryInfo dirSourceE = new DirectoryInfo(strIOLibConfigFilesIOInfo);
    
			// Make a FileInfo array with all the files in the source directory.
			
			FileInfo[] arrFileInfo = dirSource.GetFiles();
			DirectoryInfo[] arrDirInfo = dirSourceE.GetDirectories();
			string strSourcePath, strTargetPath;

			// Copy all files from one directory to another.
			
			foreach (FileInfo fileTemp in arrFileInfo)
			{
				// create the path strings.
				
				strSourcePath = strIOLibConfigFilesIntfcfg + "\\" + fileTemp.Name;
				strTargetPath = strIOLibsDirIntfcfg + "\\" + fileTemp.Name;

				// Copy the file over.

				File.Copy(strSourcePath, strTargetPath, true);
			}

			// Move all the subdirectories over.

			foreach (DirectoryInfo tempDir in arrDirInfo)
			{
				// create the path strings.
				
				strSourcePath = strIOLibConfigFilesIOInfo + "\\" + tempDir.Name;
				strTargetPath = strIOLibsDirIOInfo + "\\" + tempDir.Name;
				if (!Directory.Exists(strTargetPath))
				{
					// Move the entire directory and its contents to the target directory.
					
					Directory.Move(strSourcePath, strTargetPath);
				}
			}

			// Read XML file into the DataSet.
			DataSet theDataSet = new DataSet("IORegInfo");

			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.DtdProcessing = DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(strIOLibsXMLFile, readerSettings))
			{
				theDataSet.ReadXml(reader,XmlReadMode.ReadSchema);
			}

			// Get all tables in the data set.

			DataTable tableEntries = theDataSet.Tables["IORegEntries"];
			DataTable tableValues = theDataSet.Tables["RegValueNames"];

			// Set when any registry key or value could not be restored.

			bool bRestoreFailed = false;


			// Enumerate through the rows creating the various keys under LocalMachine.

			foreach(DataRow row in tableEntries.Rows) 
			{
				string	strKeyName = row["RegEntries"].ToString();

				try
				{

					// Create the key, or open it if it already exists.

					RegistryKey keyTempRef = Registry.LocalMachine.CreateSubKey(strKeyName);

					if(keyTempRef != null)
					{
						keyTempRef.Close();
					}
				}
				catch (System.Exception)
				{
					// Resume on error.
					bRestoreFailed = true;
				}

			}

			// Enumerate through the value table and add registry specific values to individual keys.
			foreach(DataRow row in tableValues.Rows) 
			{
				string	strSubKey = row["SubKeyName"].ToString();
				string strValueName = row["ValueName"].ToString();
				string strValue = row["Value"].ToString();

				try
				{
					RegistryKey keyTempRef = Registry.LocalMachine.OpenSubKey(strSubKey, true);
					keyTempRef.SetValue(strValueName,strValue);
					keyTempRef.Close();
				}
				catch (System.Exception)
				{
					// Resume on error.
					bRestoreFailed = true;
				}

			}

			// Clean up saved files when done, unless something could not be restored.

			if (!bRestoreFailed)
				Directory.Delete(strIOLibConfigFiles, true);
		}
	}
}
