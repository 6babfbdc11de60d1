/*
 * The registry key of the instrument I/O configuration, HKEY_LOCAL_MACHINE\SOFTWARE\Agilent\IO
 * Libraries\CurrentVersion (the key whose BaseDir names the I/O libraries' folder), and its
 * subkeys, one per configured interface. Values are kept as text; an integer read converts the
 * text. A value is read by its name in any case, as the registry of Windows finds it (Mono's
 * registry tells case apart). Each instance holds its key open until it is disposed.
 */
using System;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
	public class IoRegistry : IDisposable
	{
		public const string RootKeyName = @"SOFTWARE\Agilent\IO Libraries\CurrentVersion";
		private RegistryKey m_key;

		/// <summary>
		/// Opens the configuration's root key, creating it when missing.
		/// </summary>
		public IoRegistry()
		{
			m_key = Registry.LocalMachine.CreateSubKey(RootKeyName);
		}

		private IoRegistry(RegistryKey key)
		{
			m_key = key;
		}

		/// <summary>
		/// Opens a subkey for reading and writing; null when there is none.
		/// </summary>
		public IoRegistry OpenSubkey(string name)
		{
			RegistryKey key = m_key.OpenSubKey(name, true);
			return key == null ? null : new IoRegistry(key);
		}

		public string[] GetSubkeyNames()
		{
			return m_key.GetSubKeyNames();
		}

		public void DeleteSubkey(string name)
		{
			m_key.DeleteSubKeyTree(name);
		}

		/// <summary>
		/// Moves the values of the subkey name to a new subkey newName; false when newName is
		/// taken or name is missing.
		/// </summary>
		public bool MoveSubkey(string name, string newName)
		{
			using (RegistryKey taken = m_key.OpenSubKey(newName))
			using (RegistryKey source = m_key.OpenSubKey(name))
			{
				if (taken != null || source == null)
					return false;
				using (RegistryKey target = m_key.CreateSubKey(newName))
					foreach (string value in source.GetValueNames())
						target.SetValue(value, source.GetValue(value));
			}
			m_key.DeleteSubKeyTree(name);
			return true;
		}

		/// <summary>
		/// The value as an integer; defaultValue when it is missing or not a number.
		/// </summary>
		public int GetValue(string name, int defaultValue)
		{
			object value = Value(name);
			try
			{
				return value == null ? defaultValue : Convert.ToInt32(value);
			}
			catch (FormatException)
			{
				return defaultValue;
			}
		}

		public string GetValue(string name, string defaultValue)
		{
			object value = Value(name);
			return value == null ? defaultValue : value.ToString();
		}

		private object Value(string name)
		{
			object value = m_key.GetValue(name);
			if (value == null)
				foreach (string other in m_key.GetValueNames())
					if (string.Compare(other, name, true) == 0)
						return m_key.GetValue(other);
			return value;
		}

		public void SetValue(string name, string value)
		{
			m_key.SetValue(name, value);
		}

		public void Dispose()
		{
			m_key.Close();
		}
	}
}
