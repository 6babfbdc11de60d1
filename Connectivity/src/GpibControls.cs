/*
 * The small controls the GPIB views and dialogs share: whether the interface is the system
 * controller, its 488 board number, its SICL address and its logical unit, as a view shows them,
 * and the entry of a SICL name with the names still free offered in a list.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Shows whether the interface is the system controller of its bus, as a check box that the
	/// user reads but does not change here.
	/// </summary>
	public class SystemControllerControl : ReadOnlyCheckControl
	{
		public SystemControllerControl() : base(ResMgr.GetString("SystemControllerCaption"))
		{
		}

		public bool SystemController
		{
			get { return m_checkBox.Checked; }
			set { m_checkBox.Checked = value; }
		}
	}

	/// <summary>
	/// Shows the 488 board number of the interface, as a caption and the number.
	/// </summary>
	public class BoardNumberControl : CaptionValueControl
	{
		public BoardNumberControl() : base(ResMgr.GetString("BoardNumberCaption"), 60)
		{
		}

		public string BoardNumber
		{
			get { return m_valueLabel.Text; }
			set { m_valueLabel.Text = value; }
		}
	}

	/// <summary>
	/// Shows the SICL address of the interface, as a caption and the address.
	/// </summary>
	public class SiclAddressControl : CaptionValueControl
	{
		public SiclAddressControl() : base(ResMgr.GetString("SiclAddressCaption"), 200)
		{
		}

		public string SiclAddress
		{
			set { m_valueLabel.Text = value; }
		}

		/// <summary>
		/// The caption before the address.
		/// </summary>
		public string SiclLabel
		{
			set { m_label.Text = value; }
		}
	}

	/// <summary>
	/// Shows the logical unit of the interface, as a caption and the number.
	/// </summary>
	public class LogicalUnitControl : CaptionValueControl
	{
		public LogicalUnitControl() : base(ResMgr.GetString("LogicalUnitCaption"), 60)
		{
		}

		public string LogicalUnit
		{
			set { m_valueLabel.Text = value; }
		}
	}

	/// <summary>
	/// The entry of a SICL name: the user types one or picks one of the names still free. The
	/// entered name is checked when it is set up and as it changes: it must not be empty nor the
	/// SICL name of another interface of the model.
	/// </summary>
	public class SiclAddressInputControl : UserControl
	{
		public delegate void RequestEnableDisableOkButtonEventHandler();

		/// <summary>
		/// Asks the dialog to keep OK disabled while the entered name is not acceptable.
		/// </summary>
		public event RequestEnableDisableOkButtonEventHandler RequestDisableOkButton;

		/// <summary>
		/// Asks the dialog to enable OK again once the entered name is acceptable.
		/// </summary>
		public event RequestEnableDisableOkButtonEventHandler RequestEnableOkButton;

		private ComboBox m_comboBox;
		/// <summary>
		/// Shows why the entered name is not acceptable.
		/// </summary>
		private ErrorProvider m_errorProvider;
		private IocModel m_model;
		private string m_ownName = string.Empty;

		public SiclAddressInputControl()
		{
			m_comboBox = new ComboBox();
			m_comboBox.DropDownStyle = ComboBoxStyle.DropDown;
			m_comboBox.Dock = DockStyle.Fill;
			m_comboBox.TextChanged += new EventHandler(m_comboBox_TextChanged);
			m_comboBox.SelectedIndexChanged += new EventHandler(m_comboBox_TextChanged);
			m_errorProvider = new ErrorProvider();
			Controls.Add(m_comboBox);
			Height = 21;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_errorProvider.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Offers the names of list, with current, the interface's own name, entered; the names of
		/// the other interfaces of model are refused.
		/// </summary>
		public void Setup(ComboBox list, string current, IocModel model)
		{
			m_model = model;
			m_ownName = current == null ? string.Empty : current;
			m_comboBox.Items.Clear();
			foreach (object name in list.Items)
				m_comboBox.Items.Add(name);
			m_comboBox.Text = current;
			CheckSiclAddress();
		}

		/// <summary>
		/// The name entered, without surrounding blanks.
		/// </summary>
		public string SiclAddress
		{
			get { return m_comboBox.Text.Trim(); }
		}

		private void m_comboBox_TextChanged(object sender, EventArgs e)
		{
			CheckSiclAddress();
		}

		/// <summary>
		/// Shows why the entered name is not acceptable, and asks the dialog to keep OK disabled
		/// while it is not or to enable it again.
		/// </summary>
		private void CheckSiclAddress()
		{
			string error = string.Empty;
			if (SiclAddress.Length == 0)
				error = ResMgr.GetString("SiclNameMissing");
			else if (m_model != null && string.Compare(SiclAddress, m_ownName, true) != 0)
				foreach (IocElement element in m_model.Elements)
					if (element is IocInterface && string.Compare(((IocInterface)element).SiclInterfaceId, SiclAddress, true) == 0)
						error = string.Format(ResMgr.GetString("SiclNameTaken"), SiclAddress, element.DisplayName);
			m_errorProvider.SetError(this, error);
			RequestEnableDisableOkButtonEventHandler request = error.Length > 0 ? RequestDisableOkButton : RequestEnableOkButton;
			if (request != null)
				request();
		}
	}
}
