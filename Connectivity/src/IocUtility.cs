/*
 * Checks of an interface's registry section that the agents share, and the record of each
 * section's outcome. A check adds its messages to the list it is given and creates, where it says
 * so, the values that are missing. The record lives beside the configuration, in
 * HKEY_LOCAL_MACHINE\SOFTWARE\Agilent\IO Libraries\ConfigStatus\<section> (Driver, Valid).
 */
using System.Collections;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
	public class IocUtility
	{
		public const string ConfigStatusKeyName = @"SOFTWARE\Agilent\IO Libraries\ConfigStatus";

		/// <summary>
		/// The SICL name and a logical unit that is a whole number of 0 or more must be present.
		/// </summary>
		public static bool ValidateSiclInfo(IoRegistry key, ArrayList messages)
		{
			int count = messages.Count;
			KeyValueExists(key, "SiclName", string.Empty, messages);
			if (key.GetValue("Lu", -1) < 0)
				messages.Add(string.Format(ResMgr.GetString("LogicalUnitInvalid"), key.GetValue("Lu", string.Empty)));
			return messages.Count == count;
		}

		/// <summary>
		/// The VISA name must be present and the VISA interface type must be that of type; with
		/// create, a missing type is written.
		/// </summary>
		public static bool ValidateVisaInfo(IoRegistry key, VisaInterfaceType type, bool create, ArrayList messages)
		{
			int count = messages.Count;
			string expected = VisaInfo.GetVisaInterfaceTypeString(type);
			KeyValueExists(key, "VisaName", string.Empty, messages);
			string found = key.GetValue("VisaIntfType", (string)null);
			if (found == null && create)
				key.SetValue("VisaIntfType", expected);
			else if (found == null || string.Compare(found, expected, true) != 0)
				messages.Add(string.Format(ResMgr.GetString("VisaTypeInvalid"), found, expected));
			return messages.Count == count;
		}

		/// <summary>
		/// enable_export must be 0 or 1; a missing one is written as defaultValue.
		/// </summary>
		public static bool ValidateEnableExport(IoRegistry key, bool defaultValue, ArrayList messages)
		{
			string value = key.GetValue("enable_export", (string)null);
			if (value == null)
				key.SetValue("enable_export", defaultValue ? "1" : "0");
			else if (value != "0" && value != "1")
			{
				messages.Add(string.Format(ResMgr.GetString("EnableExportInvalid"), value));
				return false;
			}
			return true;
		}

		/// <summary>
		/// The value must be present; defaultValue is what a new section would hold.
		/// </summary>
		public static bool KeyValueExists(IoRegistry key, string valueName, string defaultValue, ArrayList messages)
		{
			if (key.GetValue(valueName, (string)null) != null)
				return true;
			messages.Add(string.Format(ResMgr.GetString("ValueMissing"), valueName));
			return false;
		}

		/// <summary>
		/// Writes defaultValue when the value is missing.
		/// </summary>
		public static void KeyValueCheckCreate(IoRegistry key, string valueName, string defaultValue)
		{
			if (key.GetValue(valueName, (string)null) == null)
				key.SetValue(valueName, defaultValue);
		}

		/// <summary>
		/// Whether no configured interface holds irq as its IRQ.
		/// </summary>
		public static bool IrqAvailable(int irq)
		{
			using (IoRegistry root = new IoRegistry())
				foreach (string name in root.GetSubkeyNames())
					using (IoRegistry section = root.OpenSubkey(name))
						if (section != null && section.GetValue("IRQ", -1) == irq)
							return false;
			return true;
		}

		/// <summary>
		/// Whether a 488 board that no agent reads (one of another 488 library) has boardNumber.
		/// </summary>
		public static bool DoesNonAgilent488BoardExist(int boardNumber)
		{
			using (IoRegistry root = new IoRegistry())
				foreach (string name in root.GetSubkeyNames())
					using (IoRegistry section = root.OpenSubkey(name))
						if (section != null && section.GetValue(IocInterfaceGpib.BoardNumberValueName, -1) == boardNumber &&
							IocAgent.ForDriver(section.GetValue("Driver", string.Empty)) == null)
							return true;
			return false;
		}

		/// <summary>
		/// Whether 488 programs reach this program's GPIB interfaces (488Enabled, 1 when missing).
		/// </summary>
		public static bool Agilent488EnableState
		{
			get
			{
				using (IoRegistry root = new IoRegistry())
					return root.GetValue("488Enabled", 1) != 0;
			}
		}

		/// <summary>
		/// Whether the user turned off the board number warnings (488WarningDisabled, 0 when
		/// missing).
		/// </summary>
		public static bool Agilent488WarningDisabledState
		{
			get
			{
				using (IoRegistry root = new IoRegistry())
					return root.GetValue("488WarningDisabled", 0) != 0;
			}
		}

		public static void AddConfigStatusEntry(string intfSectionName, string driverName, bool valid)
		{
			using (RegistryKey entry = Registry.LocalMachine.CreateSubKey(ConfigStatusKeyName + "\\" + intfSectionName))
			{
				entry.SetValue("Driver", driverName);
				entry.SetValue("Valid", valid ? "1" : "0");
			}
		}
	}
}
