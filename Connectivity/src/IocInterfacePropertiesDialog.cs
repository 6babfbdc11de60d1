/*
 * The base of the dialogs that change an interface, with the lists of VISA names, SICL names and
 * logical units still free for it. Used for an interface of its own, it edits the values every
 * interface holds: the VISA name, the SICL name and the logical unit.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfacePropertiesDialog : IocElementPropertiesDialog
	{
		private const int NameCount = 16;
		private const int LogicalUnitCount = 100;
		private ComboBox m_visaNameComboBox;
		private SiclAddressInputControl m_siclAddressInputControl;
		private ComboBox m_logicalUnitComboBox;

		public IocInterfacePropertiesDialog()
		{
		}

		public IocInterfacePropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			if (GetType() != typeof(IocInterfacePropertiesDialog))
				return;
			DialogAction = ResMgr.GetString("InterfaceDialogSynopsis");
			HelpLinkName = "interface: changing properties";
			m_visaNameComboBox = AddListRow(ResMgr.GetString("VisaInterfaceNameCaption"), 48);
			m_siclAddressInputControl = new SiclAddressInputControl();
			CheckSiclAddress(m_siclAddressInputControl);
			AddRow(ResMgr.GetString("SiclInterfaceNameCaption"), m_siclAddressInputControl, 76);
			m_logicalUnitComboBox = AddListRow(ResMgr.GetString("LogicalUnitCaption"), 104);
			ClientSize = new Size(400, 170);
		}

		/// <summary>
		/// Adds a caption and control as one row at top.
		/// </summary>
		protected void AddRow(string caption, Control control, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(8, top + 3, 136, 16);
			control.SetBounds(148, top, 160, 21);
			Controls.Add(label);
			Controls.Add(control);
		}

		/// <summary>
		/// Adds a caption and a list to choose from as one row at top.
		/// </summary>
		protected ComboBox AddListRow(string caption, int top)
		{
			ComboBox comboBox = new ComboBox();
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow(caption, comboBox, top);
			return comboBox;
		}

		public override void UpdatePropertiesDialog()
		{
			base.UpdatePropertiesDialog();
			if (m_visaNameComboBox == null)
				return;
			IocInterface intf = (IocInterface)m_IocElement;
			FillAvailableVisaInterfaceIds(intf.VisaInterfaceType, m_visaNameComboBox, intf.VisaInterfaceId);
			m_siclAddressInputControl.Setup(new ComboBox(), intf.SiclInterfaceId, m_IocModel);
			FillAvailableLogicalUnits(intf.VisaInterfaceType, m_logicalUnitComboBox, intf.LogicalUnit);
		}

		public override void UpdateIocElement()
		{
			base.UpdateIocElement();
			if (m_visaNameComboBox == null)
				return;
			IocInterface intf = (IocInterface)m_IocElement;
			intf.VisaInterfaceId = m_visaNameComboBox.Text;
			intf.SiclInterfaceId = m_siclAddressInputControl.SiclAddress;
			intf.LogicalUnit = m_logicalUnitComboBox.Text;
		}

		/// <summary>
		/// Keeps OK disabled while control holds a SICL name that is not acceptable.
		/// </summary>
		protected void CheckSiclAddress(SiclAddressInputControl control)
		{
			control.RequestDisableOkButton += delegate { AddErrorControl(control); };
			control.RequestEnableOkButton += delegate { RemoveErrorControl(control); };
		}

		#region Free names and logical units
		/// <summary>
		/// Lists the VISA names of the kind type ("GPIB0" … "GPIB15") that no other interface
		/// uses, with current among them, and selects current.
		/// </summary>
		public void FillAvailableVisaInterfaceIds(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			string prefix = VisaInfo.GetVisaInterfaceTypeString(type);
			FillFree(comboBox, prefix, UsedNames(true), current);
		}

		/// <summary>
		/// Lists the SICL names of the kind type ("gpib0" … "gpib15") that no other interface
		/// uses, with current among them, and selects current.
		/// </summary>
		public void FillAvailableSiclInterfaceIds(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			string prefix = VisaInfo.GetVisaInterfaceTypeString(type).ToLower();
			FillFree(comboBox, prefix, UsedNames(false), current);
		}

		/// <summary>
		/// Lists the logical units 0 … 99 that no other interface uses, with current among them,
		/// and selects current.
		/// </summary>
		public void FillAvailableLogicalUnits(VisaInterfaceType type, ComboBox comboBox, string current)
		{
			ArrayList used = new ArrayList();
			foreach (IocInterface intf in OtherInterfaces())
				used.Add(intf.LogicalUnit);
			FillFree(comboBox, string.Empty, used, current);
			comboBox.Items.Remove(string.Empty);
		}

		/// <summary>
		/// Lists choices, with current among them, and selects current.
		/// </summary>
		protected static void FillList(ComboBox comboBox, ArrayList choices, string current)
		{
			comboBox.Items.Clear();
			if (current != null && !choices.Contains(current))
				choices.Insert(0, current);
			comboBox.Items.AddRange(choices.ToArray());
			comboBox.SelectedItem = current;
		}

		private ArrayList OtherInterfaces()
		{
			ArrayList others = new ArrayList();
			if (m_IocModel != null)
				foreach (IocElement element in m_IocModel.Elements)
					if (element is IocInterface && element != m_IocElement)
						others.Add(element);
			return others;
		}

		private ArrayList UsedNames(bool visa)
		{
			ArrayList used = new ArrayList();
			foreach (IocInterface intf in OtherInterfaces())
				used.Add(visa ? intf.VisaInterfaceId : intf.SiclInterfaceId);
			return used;
		}

		private static void FillFree(ComboBox comboBox, string prefix, ArrayList used, string current)
		{
			ArrayList free = new ArrayList();
			int count = prefix.Length == 0 ? LogicalUnitCount : NameCount;
			for (int i = 0; i < count; i++)
			{
				string name = prefix + i;
				if (!used.Contains(name) || name == current)
					free.Add(name);
			}
			FillList(comboBox, free, current);
		}
		#endregion
	}
}
