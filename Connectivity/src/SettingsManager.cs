/*
 * The program's settings in two stores of named text values. The user settings are kept per user
 * in UserSettings.xml under the user's application data folder ("Connectivity") and are written
 * back by Save; the configuration settings come from ConfigurationSettings.xml beside the program
 * and are only read. Each value lives in a scope; GetValue and SetValue use the user scope.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace Agilent.TMFramework.Connectivity
{
	public enum SettingsScope
	{
		User, Workspace, CurrentUser, LocalMachine, NamespaceScope
	}

	public class SettingsManager
	{
		private SettingsStore m_userSettings = null;
		private SettingsStore m_configSettings = null;

		public SettingsManager()
		{
			string userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Connectivity");
			m_userSettings = new SettingsStore(Path.Combine(userFolder, "UserSettings.xml"));
			m_configSettings = new SettingsStore(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationSettings.xml"));
		}

		public SettingsStore UserSettings
		{
			get { return m_userSettings; }
		}

		public SettingsStore ConfigSettings
		{
			get { return m_configSettings; }
		}

		/// <summary>
		/// Writes the user settings to their file.
		/// </summary>
		public void Save()
		{
			m_userSettings.Save();
		}
	}

	/// <summary>
	/// Named text values by scope, read from an XML file of Setting elements
	/// (&lt;Setting name="…" scope="…"&gt;value&lt;/Setting&gt;; no scope means the user scope).
	/// A missing file gives an empty store.
	/// </summary>
	public class SettingsStore
	{
		private string m_fileName;
		private Hashtable m_scopes = new Hashtable();

		public SettingsStore(string fileName)
		{
			m_fileName = fileName;
			if (!File.Exists(fileName))
				return;
			XmlDocument document = new XmlDocument();
			document.Load(fileName);
			foreach (XmlElement setting in document.DocumentElement.SelectNodes("Setting"))
			{
				string scope = setting.GetAttribute("scope");
				AddSetting(setting.GetAttribute("name"), setting.InnerText,
					scope.Length == 0 ? SettingsScope.User : (SettingsScope)Enum.Parse(typeof(SettingsScope), scope));
			}
		}

		private Hashtable Scope(SettingsScope scope)
		{
			if (!m_scopes.ContainsKey(scope))
				m_scopes[scope] = new Hashtable();
			return (Hashtable)m_scopes[scope];
		}

		/// <summary>
		/// The user-scope value of key, or null when there is none.
		/// </summary>
		public string GetValue(string key)
		{
			return (string)Scope(SettingsScope.User)[key];
		}

		public void SetValue(string key, string value)
		{
			Scope(SettingsScope.User)[key] = value;
		}

		public bool FindSetting(string key, SettingsScope scope)
		{
			return Scope(scope).ContainsKey(key);
		}

		public void AddSetting(string key, string value, SettingsScope scope)
		{
			Scope(scope)[key] = value;
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(m_fileName));
			XmlDocument document = new XmlDocument();
			document.AppendChild(document.CreateElement("Settings"));
			foreach (SettingsScope scope in Enum.GetValues(typeof(SettingsScope)))
			{
				ArrayList keys = new ArrayList(Scope(scope).Keys);
				keys.Sort();
				foreach (string key in keys)
				{
					XmlElement setting = document.CreateElement("Setting");
					setting.SetAttribute("name", key);
					setting.SetAttribute("scope", scope.ToString());
					setting.InnerText = (string)Scope(scope)[key];
					document.DocumentElement.AppendChild(setting);
				}
			}
			document.Save(m_fileName);
		}
	}
}
