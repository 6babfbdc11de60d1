/*
 * The values of a FireWire VXI interface in its registry section, read and written by the
 * framework (no agent reads this kind of interface). Each value is named as its property: the
 * numbers as decimal text, the trigger level with a decimal point, the choices by name and the
 * switches as 1 or 0. A value missing from the section keeps the interface's value.
 */
using System;
using System.Globalization;

namespace Agilent.TMFramework.Connectivity
{
	public partial class IocInterfaceVxiFirewire
	{
		protected override void ReadValues(IoRegistry section)
		{
			base.ReadValues(section);
			m_CageIdHi = section.GetValue("CageIdHi", m_CageIdHi);
			m_CageIdLo = section.GetValue("CageIdLo", m_CageIdLo);
			m_VmeBusReqLvl = section.GetValue("VmeBusReqLvl", m_VmeBusReqLvl);
			m_VmeBto = (VmeBtoState)Enum.Parse(typeof(VmeBtoState), section.GetValue("VmeBto", m_VmeBto.ToString()), true);
			m_TrigLevel = double.Parse(section.GetValue("TrigLevel", m_TrigLevel.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
			m_RsrcMngrDelay = section.GetValue("RsrcMngrDelay", m_RsrcMngrDelay);
			m_ExtClock = section.GetValue("ExtClock", m_ExtClock ? 1 : 0) > 0;
			m_HaNum = section.GetValue("HaNum", m_HaNum);
			m_TrigInPolarity = (TrigPolarity)Enum.Parse(typeof(TrigPolarity), section.GetValue("TrigInPolarity", m_TrigInPolarity.ToString()), true);
			m_TrigOutPolarity = (TrigPolarity)Enum.Parse(typeof(TrigPolarity), section.GetValue("TrigOutPolarity", m_TrigOutPolarity.ToString()), true);
			m_UseAllExtendedMem = section.GetValue("UseAllExtendedMem", m_UseAllExtendedMem ? 1 : 0) > 0;
		}

		protected override void WriteValues(IoRegistry section)
		{
			base.WriteValues(section);
			section.SetValue("CageIdHi", m_CageIdHi.ToString());
			section.SetValue("CageIdLo", m_CageIdLo.ToString());
			section.SetValue("VmeBusReqLvl", m_VmeBusReqLvl.ToString());
			section.SetValue("VmeBto", m_VmeBto.ToString());
			section.SetValue("TrigLevel", m_TrigLevel.ToString(CultureInfo.InvariantCulture));
			section.SetValue("RsrcMngrDelay", m_RsrcMngrDelay.ToString());
			section.SetValue("ExtClock", m_ExtClock ? "1" : "0");
			section.SetValue("HaNum", m_HaNum.ToString());
			section.SetValue("TrigInPolarity", m_TrigInPolarity.ToString());
			section.SetValue("TrigOutPolarity", m_TrigOutPolarity.ToString());
			section.SetValue("UseAllExtendedMem", m_UseAllExtendedMem ? "1" : "0");
		}
	}
}
