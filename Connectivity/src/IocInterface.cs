/*
 * The base of every interface element: the VISA and SICL names, the logical unit and the other
 * values all interfaces share, how the element shows (failed, with its reason), and the rules
 * between interfaces (dependencies, sharing). An interface is kept in a registry section of the
 * configuration; ReadValuesFromRegistry and WriteValuesToRegistry move the shared values between
 * the element and its section.
 */
using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// How an element shows: normally, or as failed with a reason.
	/// </summary>
	public enum IocElementDisplayState
	{
		Normal, Failed
	}

	/// <summary>
	/// One present but unconfigured interface of an agent, as the add dialog lists it.
	/// </summary>
	public class IocInterfaceInstanceSelection
	{
		private int m_interfaceIndex;
		private string m_selectionEntry;
		private string m_descriptionText;

		public int InterfaceIndex
		{
			get { return m_interfaceIndex; }
			set { m_interfaceIndex = value; }
		}

		public string SelectionEntry
		{
			get { return m_selectionEntry; }
			set { m_selectionEntry = value; }
		}

		public string DescriptionText
		{
			get { return m_descriptionText; }
			set { m_descriptionText = value; }
		}
	}

	public class IocInterface : IocElement
	{
		private string m_siclInterfaceId = string.Empty;
		private string m_visaInterfaceId = string.Empty;
		private VisaInterfaceType m_visaInterfaceType;
		private string m_logicalUnit = string.Empty;
		private bool m_deviceDiscoveryEnabled = false;
		private int m_deviceCapacity = 0;
		private string m_driverName = string.Empty;
		private bool m_agentFound = false;
		private bool m_debugElement = false;
		private bool m_valid = true;
		private bool m_rebootRequired = false;
		private bool m_hidden = false;
		private IocElementDisplayState m_displayState = IocElementDisplayState.Normal;
		private string m_failedReason = string.Empty;
		private string m_intfSectionName = null;

		#region Values
		public string SiclInterfaceId
		{
			get { return m_siclInterfaceId; }
			set { m_siclInterfaceId = value; }
		}

		public string VisaInterfaceId
		{
			get { return m_visaInterfaceId; }
			set { m_visaInterfaceId = value; }
		}

		public VisaInterfaceType VisaInterfaceType
		{
			get { return m_visaInterfaceType; }
			set { m_visaInterfaceType = value; }
		}

		public string LogicalUnit
		{
			get { return m_logicalUnit; }
			set { m_logicalUnit = value; }
		}

		/// <summary>
		/// Whether the instruments on the interface are identified automatically.
		/// </summary>
		public bool DeviceDiscoveryEnabled
		{
			get { return m_deviceDiscoveryEnabled; }
			set { m_deviceDiscoveryEnabled = value; }
		}

		/// <summary>
		/// How many instruments the interface can hold.
		/// </summary>
		public int DeviceCapacity
		{
			get { return m_deviceCapacity; }
			set { m_deviceCapacity = value; }
		}

		/// <summary>
		/// The driver of the interface, as its configuration library names it.
		/// </summary>
		public string DriverName
		{
			get { return m_driverName; }
			set { m_driverName = value; }
		}

		/// <summary>
		/// Whether an agent read the interface.
		/// </summary>
		public bool AgentFound
		{
			get { return m_agentFound; }
			set { m_agentFound = value; }
		}

		/// <summary>
		/// Whether the element was made up for debug discovery and has no configuration.
		/// </summary>
		public bool DebugElement
		{
			get { return m_debugElement; }
			set { m_debugElement = value; }
		}

		/// <summary>
		/// Whether the configuration library read the interface's entry.
		/// </summary>
		public bool Valid
		{
			get { return m_valid; }
			set { m_valid = value; }
		}

		/// <summary>
		/// Whether the last change of the interface takes effect only after a restart.
		/// </summary>
		public bool RebootRequired
		{
			get { return m_rebootRequired; }
			set { m_rebootRequired = value; }
		}

		/// <summary>
		/// Whether the interface is kept out of the lists a user chooses from; none is hidden here.
		/// </summary>
		public bool Hidden
		{
			get { return m_hidden; }
		}

		public IocElementDisplayState DisplayState
		{
			get { return m_displayState; }
			set { m_displayState = value; }
		}

		/// <summary>
		/// Why the interface failed; empty when it did not.
		/// </summary>
		public string FailedReason
		{
			get { return m_failedReason; }
			set { m_failedReason = value; }
		}

		/// <summary>
		/// The registry section of the interface: the one it was read from, or else the one its
		/// configuration library names by its values (SectionKeyName).
		/// </summary>
		public string IntfSectionName
		{
			get
			{
				if (m_intfSectionName != null)
					return m_intfSectionName;
				return SectionKeyName;
			}
			set { m_intfSectionName = value; }
		}

		/// <summary>
		/// The name the configuration library gives the interface's section: its SICL name, or its
		/// VISA name when it has none.
		/// </summary>
		protected virtual string SectionKeyName
		{
			get { return m_siclInterfaceId.Length > 0 ? m_siclInterfaceId : m_visaInterfaceId; }
		}
		#endregion

		#region IocElement
		/// <summary>
		/// The VISA name, else the SICL name, else the kind of interface.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				if (m_visaInterfaceId.Length > 0)
					return m_visaInterfaceId;
				return m_siclInterfaceId.Length > 0 ? m_siclInterfaceId : GetType().Name;
			}
		}

		public override IocElementType PrimaryElementType
		{
			get { return IocElementType.Interface; }
		}

		public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesView view = new IocInterfacePropertiesView(this, model, services);
			view.Hide();
			return view;
		}

		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesDialog dialog = new IocInterfacePropertiesDialog(this, model, services);
			dialog.Hide();
			dialog.UpdatePropertiesDialog();
			return dialog;
		}

		/// <summary>
		/// Equivalent interfaces are of one kind and kept in one section.
		/// </summary>
		public override bool IsEquivalent(IocElement element)
		{
			return base.IsEquivalent(element) && string.Compare(IntfSectionName, ((IocInterface)element).IntfSectionName, true) == 0;
		}

		public override bool IsIdentical(IocElement element)
		{
			if (!IsEquivalent(element))
				return false;
			IocInterface other = (IocInterface)element;
			return m_siclInterfaceId == other.m_siclInterfaceId && m_visaInterfaceId == other.m_visaInterfaceId &&
				m_visaInterfaceType == other.m_visaInterfaceType && m_logicalUnit == other.m_logicalUnit &&
				m_deviceDiscoveryEnabled == other.m_deviceDiscoveryEnabled;
		}

		/// <summary>
		/// Takes the names and logical unit of element where this interface has none.
		/// </summary>
		public override void MergeElement(IocElement element)
		{
			IocInterface other = element as IocInterface;
			if (other == null)
				return;
			if (m_siclInterfaceId.Length == 0)
				m_siclInterfaceId = other.m_siclInterfaceId;
			if (m_visaInterfaceId.Length == 0)
				m_visaInterfaceId = other.m_visaInterfaceId;
			if (m_logicalUnit.Length == 0)
				m_logicalUnit = other.m_logicalUnit;
		}

		public override string DumpString()
		{
			return base.DumpString() + "\nIocInterface" +
				"\n   VisaInterfaceId = " + m_visaInterfaceId +
				"\n   VisaInterfaceType = " + m_visaInterfaceType +
				"\n   SiclInterfaceId = " + m_siclInterfaceId +
				"\n   LogicalUnit = " + m_logicalUnit +
				"\n   DriverName = " + m_driverName;
		}
		#endregion

		#region Interface rules
		/// <summary>
		/// Whether the interface may be shared with other computers.
		/// </summary>
		public virtual bool IsRemotelySharable()
		{
			return false;
		}

		/// <summary>
		/// Whether this interface reaches its instruments through element.
		/// </summary>
		public virtual bool IsDependentOn(IocInterface element)
		{
			return false;
		}

		/// <summary>
		/// Follows a change of sourceInterface, which this interface depends on.
		/// </summary>
		public virtual void UpdateDependencies(IocInterface sourceInterface)
		{
		}

		public virtual bool ManuallyAddingDevicesAllowed
		{
			get { return true; }
		}
		#endregion

		#region Registry
		/// <summary>
		/// Reads the shared values from the interface's section; values missing there are kept.
		/// </summary>
		public virtual void ReadValuesFromRegistry()
		{
			using (IoRegistry root = new IoRegistry())
			using (IoRegistry section = root.OpenSubkey(IntfSectionName))
			{
				if (section == null)
					return;
				ReadValues(section);
			}
		}

		/// <summary>
		/// Writes the shared values into the interface's section. The section is named by the
		/// interface (SectionKeyName): when that name changes, the section moves to it. False when
		/// there is no section or the new name is taken.
		/// </summary>
		public virtual bool WriteValuesToRegistry()
		{
			using (IoRegistry root = new IoRegistry())
			{
				if (SectionKeyName.Length > 0 && string.Compare(IntfSectionName, SectionKeyName, true) != 0)
				{
					if (!root.MoveSubkey(IntfSectionName, SectionKeyName))
						return false;
					m_intfSectionName = null;
				}
				using (IoRegistry section = root.OpenSubkey(IntfSectionName))
				{
					if (section == null)
						return false;
					WriteValues(section);
				}
			}
			return true;
		}

		protected virtual void ReadValues(IoRegistry section)
		{
			m_siclInterfaceId = section.GetValue("SiclName", m_siclInterfaceId);
			m_visaInterfaceId = section.GetValue("VisaName", m_visaInterfaceId);
			m_logicalUnit = section.GetValue("Lu", m_logicalUnit);
			m_deviceDiscoveryEnabled = section.GetValue("AutoDiscover", m_deviceDiscoveryEnabled ? 1 : 0) > 0;
		}

		protected virtual void WriteValues(IoRegistry section)
		{
			if (m_siclInterfaceId.Length > 0)
				section.SetValue("SiclName", m_siclInterfaceId);
			section.SetValue("VisaName", m_visaInterfaceId);
			section.SetValue("VisaIntfType", VisaInfo.GetVisaInterfaceTypeString(m_visaInterfaceType));
			if (m_logicalUnit.Length > 0)
				section.SetValue("Lu", m_logicalUnit);
			section.SetValue("AutoDiscover", m_deviceDiscoveryEnabled ? "1" : "0");
		}
		#endregion

		/// <summary>
		/// Copies the shared values of this interface into element.
		/// </summary>
		protected void CopyData(IocInterface element)
		{
			element.m_siclInterfaceId = m_siclInterfaceId;
			element.m_visaInterfaceId = m_visaInterfaceId;
			element.m_visaInterfaceType = m_visaInterfaceType;
			element.m_logicalUnit = m_logicalUnit;
			element.m_deviceDiscoveryEnabled = m_deviceDiscoveryEnabled;
			element.m_deviceCapacity = m_deviceCapacity;
			element.m_driverName = m_driverName;
			element.m_agentFound = m_agentFound;
			element.m_debugElement = m_debugElement;
			element.m_valid = m_valid;
			element.m_intfSectionName = m_intfSectionName;
		}
	}
}
