/*
 * The kinds of VISA interface and the type text that the configuration keeps for each. Kinds that
 * VISA shows under one interface type share its text: every GPIB kind is "GPIB", LAN and TCP/IP are
 * "TCPIP", both FireWire kinds are "VXI". A text maps back to the first kind declared with it.
 */
using System;

namespace Agilent.TMFramework.Connectivity
{
	public enum VisaInterfaceType
	{
		Gpib, Tcpip, Usb, RemoteSerial, Firewire, vxi_gpib, Sicl,
		LanGpibInstr, GpibIsa, NationalInstruments488, Lan, FWBInstr
	}

	public class VisaInfo
	{
		public static string GetVisaInterfaceTypeString(VisaInterfaceType type)
		{
			switch (type)
			{
				case VisaInterfaceType.Gpib:
				case VisaInterfaceType.LanGpibInstr:
				case VisaInterfaceType.GpibIsa:
				case VisaInterfaceType.NationalInstruments488:
					return "GPIB";
				case VisaInterfaceType.Tcpip:
				case VisaInterfaceType.Lan:
					return "TCPIP";
				case VisaInterfaceType.Usb:
					return "USB";
				case VisaInterfaceType.RemoteSerial:
					return "ASRL";
				case VisaInterfaceType.Firewire:
				case VisaInterfaceType.FWBInstr:
					return "VXI";
				case VisaInterfaceType.vxi_gpib:
					return "GPIB-VXI";
				default:
					return "SICL";
			}
		}

		/// <summary>
		/// The kind of a type text, ignoring case; an unknown text gives the first kind.
		/// </summary>
		public static VisaInterfaceType GetVisaInterfaceType(string typeString)
		{
			foreach (VisaInterfaceType type in Enum.GetValues(typeof(VisaInterfaceType)))
				if (string.Compare(GetVisaInterfaceTypeString(type), typeString, true) == 0)
					return type;
			return VisaInterfaceType.Gpib;
		}
	}
}
