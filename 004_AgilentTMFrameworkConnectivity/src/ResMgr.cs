/*
 * Lazily builds one shared ResourceManager over the ".Res" resources embedded in this assembly and
 * answers static lookups for localized strings and objects. The constants are the resource keys
 * callers pass in. Overloads without a culture pass null, which ResourceManager treats as the
 * current UI culture. Formatting overloads first fetch the raw string, then format it with the
 * same culture.
 */
using System;
using System.Globalization;
using System.Resources;


namespace Agilent.TMFramework.Connectivity
{
internal sealed class ResMgr
{
	internal const string InterfaceSelectionEntry = "InterfaceSelectionEntry";
	internal const string InterfaceDescriptionText = "InterfaceDescriptionText";
	internal const string InstanceSelectionEntry = "InstanceSelectionEntry";
	internal const string InstanceDescriptionText = "InstanceDescriptionText";
	internal const string ViewTitle = "ViewTitle";
	internal const string DialogSynopsis = "DialogSynopsis";
	internal const string IntfSectionOpenFailed = "IntfSectionOpenFailed";
	internal const string BusAddressOutOfRange = "BusAddressOutOfRange";
	internal const string SwitchesValueInvalid = "SwitchesValueInvalid";
	internal const string IrqMissing = "IrqMissing";
	internal const string IrqInvalid = "IrqInvalid";
	internal const string IrqDuplicate = "IrqDuplicate";
	internal const string InterfaceNotFound = "InterfaceNotFound";
	internal const string AtBaseAddress = "AtBaseAddress";
	internal const string WithSerialNumber = "WithSerialNumber";
	internal const string InterfaceGpib_BoardNumberConflictMessage_UseAgilent = "InterfaceGpib_BoardNumberConflictMessage_UseAgilent";
	internal const string InterfaceGpib_BoardNumberConflictMessage_Use3rdParty = "InterfaceGpib_BoardNumberConflictMessage_Use3rdParty";
	private ResourceManager m_rm;
	private static ResMgr s_loader;

	private ResMgr()
	{
		Type type = base.GetType();
		// The base name comes from this type's namespace, so here it is
		// "Agilent.TMFramework.Connectivity.Res", and the embedded resources must carry that name.
		string baseName = type.Namespace + ".Res";
		m_rm = new ResourceManager(baseName, type.Module.Assembly);
	}

	private static ResMgr GetLoader()
	{
		// The first check skips the lock once the loader exists, and the second check inside the
		// lock stops two racing threads from each creating one.
		if (s_loader == null)
		{
			lock (typeof(ResMgr))
			{
				if (s_loader == null)
				{
					s_loader = new ResMgr();
				}
			}
		}
		return s_loader;
	}

	public static string GetString(string name)
	{
		return GetString((CultureInfo)null, name);
	}

	public static string GetString(string name, params object[] args)
	{
		return GetString((CultureInfo)null, name, args);
	}

	public static string GetString(CultureInfo culture, string name)
	{
		ResMgr loader = GetLoader();
		if (loader == null)
		{
			return null;
		}
		return loader.m_rm.GetString(name, culture);
	}

	public static string GetString(CultureInfo culture, string name, params object[] args)
	{
		string @string = GetString(culture, name);
		if (@string == null)
		{
			return null;
		}
		// With no arguments the text is returned as stored, so a string such as "{0}" stays "{0}"
		// rather than being parsed.
		if (args != null && args.Length > 0)
		{
			// Fewer arguments than the placeholders in the text make string.Format throw a
			// FormatException.
			@string = string.Format(culture, @string, args);
		}
		return @string;
	}

	public static object GetObject(string name)
	{
		return GetObject((CultureInfo)null, name);
	}

	public static object GetObject(CultureInfo culture, string name)
	{
		ResMgr loader = GetLoader();
		if (loader == null)
		{
			return null;
		}
		return loader.m_rm.GetObject(name, culture);
	}
}
}
