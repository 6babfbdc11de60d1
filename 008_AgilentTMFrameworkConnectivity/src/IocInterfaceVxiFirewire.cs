/*
 * Holds the settings of a VXI interface reached over FireWire, each field starting at a named
 * default constant. MakeCopy builds a fresh instance and fills it through CopyData, which copies
 * the base-class data first. IsIdentical and MergeElement both run the base-class logic before
 * touching these fields. Merging treats any field that still equals its default as unset. The
 * static range fields and the level/state mapping methods exist alongside, but the property
 * setters store any value without checking them.
 */
using System;
using System.Windows.Forms;
using Agilent.TMFramework.ApplicationUtilities;

namespace Agilent.TMFramework.Connectivity
{

	/// <summary>
	/// Adds FireWire-specific VXI settings on top of IocInterfaceVxi and overrides its comparison,
	/// merge, copy, dump and view-creation members.
	/// </summary>
	public partial class IocInterfaceVxiFirewire : IocInterfaceVxi
	{
		//--- Enumerations ---

		public enum VmeBtoState
		{
			Auto, 
			On, 
			Off  
		}
		public enum TrigPolarity
		{
			HighToLow, 
			LowToHigh  
		}
		public enum TrigLevelState
		{
			TTL, 
			CMOS, 
			ECL, 
			Other
		}
		/// <summary>
		/// The checks use exact double equality, so 1.6 gives TTL, 2.6 gives CMOS and -1.23 gives
		/// ECL, while a nearby value such as 1.61 or 2.6000001 falls through to Other.
		/// </summary>
		public static TrigLevelState TrigLevelStateForLevel(double val)
		{
			//Only TTL, CMOS and ECL levels are distinguished; any other
			//value is reported as Other.
			if (val == s_TrigLevel_InitialValue)
			{
				return TrigLevelState.TTL;
			}
			else if (val == 2.6) //CMLevel
			{
				return TrigLevelState.CMOS;
			}
			else if (val == -1.23) //ECLLevel
			{
				return TrigLevelState.ECL;
			}
			else
			{
				return TrigLevelState.Other;
			}
		}
		/// <summary>
		/// Other has no level of its own and falls to the default branch, returning the TTL level
		/// 1.6, so passing 1.6 back to TrigLevelStateForLevel gives TTL rather than Other.
		/// </summary>
		public static double TrigLevelForTrigLevelState(TrigLevelState state)
		{
			switch (state)
			{
				case TrigLevelState.TTL:
					return s_TrigLevel_InitialValue;
				case TrigLevelState.CMOS:
					return 2.6;
				case TrigLevelState.ECL:
					return -1.23;
				default:
					return s_TrigLevel_InitialValue;
			}
		}

		//--- Private Constants ---

		private const int s_DeviceCapacityVxi = 255;
		private const int s_CageIdHi_InitialValue = 0;
		private const int s_CageIdLo_InitialValue = 0;
		private const int s_VmeBusReqLvl_InitialValue = 0;
		private const VmeBtoState s_VmeBto_InitialValue = VmeBtoState.Auto;
		/// <summary>
		/// This value is also the TTL level used by both mapping methods above, so changing it also
		/// changes which level counts as TTL.
		/// </summary>
		private const double s_TrigLevel_InitialValue = 1.6;
		private const int s_RsrcMngrDelay_InitialValue = 5;
		private const bool s_ExtClock_InitialValue = false;
		private const int s_HaNum_InitialValue = 0;
		private const TrigPolarity s_TrigInPolarity_InitialValue = TrigPolarity.HighToLow;
		private const TrigPolarity s_TrigOutPolarity_InitialValue = TrigPolarity.LowToHigh;
		private const bool s_UseAllExtendedMem_InitialValue = false;

		//--- Members ---

		private int m_CageIdHi = s_CageIdHi_InitialValue;
		private int m_CageIdLo = s_CageIdLo_InitialValue;
		private int m_VmeBusReqLvl = s_VmeBusReqLvl_InitialValue;
		private VmeBtoState m_VmeBto = s_VmeBto_InitialValue;
		private double m_TrigLevel = s_TrigLevel_InitialValue;
		private int m_RsrcMngrDelay = s_RsrcMngrDelay_InitialValue;
		private bool m_ExtClock = s_ExtClock_InitialValue;
		private int m_HaNum = s_HaNum_InitialValue;
		private TrigPolarity m_TrigInPolarity = s_TrigInPolarity_InitialValue;
		private TrigPolarity m_TrigOutPolarity = s_TrigOutPolarity_InitialValue;
		private bool m_UseAllExtendedMem = s_UseAllExtendedMem_InitialValue;

		//--- Constructors ---

		public IocInterfaceVxiFirewire()
		{
			// MakeCopy starts from this constructor, so these base settings are in place before
			// CopyData overwrites the copied fields.
			DeviceCapacity = s_DeviceCapacityVxi;
			DeviceDiscoveryEnabled = true;
			VisaInterfaceType = Agilent.TMFramework.Connectivity.VisaInterfaceType.FWBInstr;
		}

		//--- Public Properties ---

		public int CageIdHi
		{
			get{ return m_CageIdHi; }
			set{ m_CageIdHi=value; }
		}

		public int CageIdLo
		{
			get{ return m_CageIdLo; }
			set{ m_CageIdLo=value; }
		}

		public int VmeBusReqLvl
		{
			get{ return m_VmeBusReqLvl; }
			set{ m_VmeBusReqLvl=value; }
		}

		public VmeBtoState VmeBto
		{
			get{ return m_VmeBto; }
			set{ m_VmeBto=value; }
		}

		public double TrigLevel
		{
			get{ return m_TrigLevel; }
			set{ m_TrigLevel=value; }
		}
		/// <summary>
		/// These bounds are public static fields that can be reassigned; the TrigLevel setter does
		/// not consult them.
		/// </summary>
		public static decimal TrigInLevelMin = -30M;
		public static decimal TrigInLevelMax = 30M;
		public static decimal TrigInLevelIncrement = 0.01M;

		public int RsrcMngrDelay
		{
			get{ return m_RsrcMngrDelay; }
			set{ m_RsrcMngrDelay=value; }
		}

		public bool ExtClock
		{
			get{ return m_ExtClock; }
			set{ m_ExtClock=value; }
		}

		public int HaNum
		{
			get{ return m_HaNum; }
			set{ m_HaNum=value; }
		}

		public TrigPolarity TrigInPolarity
		{
			get{ return m_TrigInPolarity; }
			set{ m_TrigInPolarity=value; }
		}

		public TrigPolarity TrigOutPolarity
		{
			get{ return m_TrigOutPolarity; }
			set{ m_TrigOutPolarity=value; }
		}

		public bool UseAllExtendedMem
		{
			get{ return m_UseAllExtendedMem; }
			set{ m_UseAllExtendedMem=value; }
		}

		//--- Public Methods ---
		public override bool IsVxiFirewireResource()
		{
			return true;
		}

		public override bool ManuallyAddingDevicesAllowed
		{
			get
			{
				//No implementation for currently supported instruments yet added
				return false;
			}
		}

		public override bool IsRemotelySharable()
		{
			return true;
		}

		/// <summary>
		/// The base comparison runs first and any failure there returns false at once. After the
		/// type check, fields are compared one by one and the first difference returns false.
		/// TrigLevel is compared with exact double equality.
		/// </summary>
		public override bool IsIdentical(IocElement element)
		{
			if(!base.IsIdentical(element))
				return false;

			if(!(element is IocInterfaceVxiFirewire))
				return false;

			IocInterfaceVxiFirewire vxiFWElement = (IocInterfaceVxiFirewire)element;

			if(m_CageIdHi != vxiFWElement.m_CageIdHi)
				return false;

			if(m_CageIdLo != vxiFWElement.m_CageIdLo)
				return false;

			if(m_VmeBusReqLvl != vxiFWElement.m_VmeBusReqLvl)
				return false;

			if(m_VmeBto != vxiFWElement.m_VmeBto)
				return false;

			if(m_TrigLevel != vxiFWElement.m_TrigLevel)
				return false;

			if(m_RsrcMngrDelay != vxiFWElement.m_RsrcMngrDelay)
				return false;

			if(m_ExtClock != vxiFWElement.m_ExtClock)
				return false;

			if(m_HaNum != vxiFWElement.m_HaNum)
				return false;

			if(m_TrigInPolarity != vxiFWElement.m_TrigInPolarity)
				return false;

			if(m_TrigOutPolarity != vxiFWElement.m_TrigOutPolarity)
				return false;

			if(m_UseAllExtendedMem != vxiFWElement.m_UseAllExtendedMem)
				return false;

			//Return result
			return true;
		}

		/// <summary>
		/// Only the base-class test applies, so two elements that differ in any FireWire-specific
		/// field can still be equivalent.
		/// </summary>
		public override bool IsEquivalent(IocElement element)
		{
			return base.IsEquivalent(element);
		}

		public override IocElement MakeCopy()
		{
			IocInterfaceVxiFirewire copyIntf = new IocInterfaceVxiFirewire();
			CopyData(copyIntf);
			return copyIntf;
		}

		/// <summary>
		/// The base merge always runs, even when element is not this type; the FireWire fields are
		/// merged only when it is. A field takes the other element's value only while it still
		/// holds its default. For example, if RsrcMngrDelay is 5 and the other's is 10, the result
		/// is 10; if it is 7, it stays 7. A value set to match the default cannot be told apart
		/// from an unset one.
		/// </summary>
		public override void MergeElement(IocElement element)
		{
			base.MergeElement(element);

			if(!(element is IocInterfaceVxiFirewire))
				return;

			IocInterfaceVxiFirewire vxiFWElement = (IocInterfaceVxiFirewire)element;
			if(m_CageIdHi == s_CageIdHi_InitialValue)
				m_CageIdHi = vxiFWElement.m_CageIdHi;

			if(m_CageIdLo == s_CageIdLo_InitialValue)
				m_CageIdLo = vxiFWElement.m_CageIdLo;

			if(m_VmeBusReqLvl == s_VmeBusReqLvl_InitialValue)
				m_VmeBusReqLvl = vxiFWElement.m_VmeBusReqLvl;

			if(m_VmeBto == s_VmeBto_InitialValue)
				m_VmeBto = vxiFWElement.m_VmeBto;

			if(m_TrigLevel == s_TrigLevel_InitialValue)
				m_TrigLevel = vxiFWElement.m_TrigLevel;

			if(m_RsrcMngrDelay == s_RsrcMngrDelay_InitialValue)
				m_RsrcMngrDelay = vxiFWElement.m_RsrcMngrDelay;

			// Boolean options are ORed rather than default-checked, so true on either side always
			// gives true.
			m_ExtClock = m_ExtClock || vxiFWElement.m_ExtClock;

			if(m_HaNum == s_HaNum_InitialValue)
				m_HaNum = vxiFWElement.m_HaNum;

			if(m_TrigInPolarity == s_TrigInPolarity_InitialValue)
				m_TrigInPolarity = vxiFWElement.m_TrigInPolarity;

			if(m_TrigOutPolarity == s_TrigOutPolarity_InitialValue)
				m_TrigOutPolarity = vxiFWElement.m_TrigOutPolarity;

			m_UseAllExtendedMem = m_UseAllExtendedMem || vxiFWElement.m_UseAllExtendedMem;
		}

		/// <summary>
		/// The view is returned hidden; showing it is up to the caller.
		/// </summary>
		public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesView propertiesView = new IocInterfaceVxiFirewirePropertiesView(this, model, services);
			propertiesView.Hide();
			return propertiesView;
		}

		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
		{
			// Like the view, the dialog is hidden, but it is also refreshed from this element
			// before it is returned.
			IocInterfacePropertiesDialog propertiesDialog = new IocInterfaceVxiFirewirePropertiesDialog(this, model, services);
			propertiesDialog.Hide();
			propertiesDialog.UpdatePropertiesDialog();
			return propertiesDialog;
		}

		//--- Implementation Methods ---

		public override string DumpString()
		{
			// Cage IDs print as eight-digit lowercase hex, so 10 appears as 0x0000000a. The other
			// numbers print in decimal and the enums by name.
			string value = base.DumpString();
			value = value + "\nIocInterfaceVxiFirewire" +
				"\n   CageIdHi = " + String.Format("0x{0:x8}", CageIdHi) +
				"\n   CageIdLo = " + String.Format("0x{0:x8}", CageIdLo) +
				"\n   VmeBusReqLvl = " + VmeBusReqLvl +
				"\n   VmeBto = " + VmeBto.ToString() +
				"\n   TrigLevel = " + TrigLevel +
				"\n   RsrcMngrDelay = " + RsrcMngrDelay +
				"\n   ExtClock = " + ExtClock.ToString() +
				"\n   HaNum = " + HaNum +
				"\n   TrigInPolarity = " + TrigInPolarity.ToString() +
				"\n   TrigOutPolarity = " + TrigOutPolarity.ToString() +
				"\n   UseAllExtendedMem = " + UseAllExtendedMem.ToString();
			return value;
		}

		//--- Implementation Methods

		protected void CopyData(IocInterfaceVxiFirewire element)
		{
			base.CopyData(element);

			element.m_CageIdHi = m_CageIdHi;
			element.m_CageIdLo = m_CageIdLo;
			element.m_VmeBusReqLvl = m_VmeBusReqLvl;
			element.m_VmeBto = m_VmeBto;
			element.m_TrigLevel = m_TrigLevel;
			element.m_RsrcMngrDelay = m_RsrcMngrDelay;
			element.m_ExtClock = m_ExtClock;
			element.m_HaNum = m_HaNum;
			element.m_TrigInPolarity = m_TrigInPolarity;
			element.m_TrigOutPolarity = m_TrigOutPolarity;
			element.m_UseAllExtendedMem = m_UseAllExtendedMem;
		}
		/// <summary>
		/// These are ranges for the bus request level (0 to 3) and the resource-manager delay (0 to
		/// 120). As public static fields they can be changed at run time, and the matching setters
		/// do not check against them.
		/// </summary>
		public static int VmeBusRequestLevelMin = 0;
		public static int VmeBusRequestLevelMax = 3;

		public static int ResourceManagerDelayMin = 0;
		public static int ResourceManagerDelayMax = 120;
	}
}
