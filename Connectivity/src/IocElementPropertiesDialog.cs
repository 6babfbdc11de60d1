/*
 * The base of the dialogs that change one configuration element. It holds what every such dialog
 * shares: a line saying what the dialog does, the OK, Cancel and Help buttons, and the list of
 * controls whose entry is in error, which keeps OK disabled until it is empty. OK writes the
 * dialog's entries into the element (UpdateIocElement) and closes the dialog; the explorer then
 * saves the element. Cancel leaves the element as it was.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocElementPropertiesDialog : FixedDialog
	{
		protected Button buttonOK;
		protected Button buttonCancel;
		protected Button m_helpButton;
		protected ToolTip m_toolTips;
		protected IocElement m_IocElement = null;
		protected IocModel m_IocModel = null;
		protected HelpWrapper m_help = null;
		private Label m_actionLabel;
		private string m_helpLinkName = string.Empty;
		private bool m_okEnabled = true;
		private ArrayList m_errorControls = new ArrayList();

		public IocElementPropertiesDialog() : base(new Size(400, 300))
		{
			InitializeBase();
		}

		public IocElementPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(new Size(400, 300))
		{
			m_IocElement = element;
			m_IocModel = model;
			m_help = services.HelpWrapper;
			InitializeBase();
		}

		private void InitializeBase()
		{
			m_toolTips = new ToolTip();
			m_actionLabel = new Label();
			m_actionLabel.SetBounds(8, 8, 384, 28);
			m_actionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			buttonOK = NewButton(ResMgr.GetString("OkButton"), 148);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel = NewButton(ResMgr.GetString("CancelButton"), 232);
			buttonCancel.DialogResult = DialogResult.Cancel;
			m_helpButton = NewButton(ResMgr.GetString("HelpButton"), 316);
			m_helpButton.Click += new EventHandler(m_helpButton_Click);
			Controls.Add(m_actionLabel);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			UpdateIocElement();
			DialogResult = DialogResult.OK;
		}

		private void m_helpButton_Click(object sender, EventArgs e)
		{
			if (m_help != null)
				m_help.ShowHelp(this, HelpNavigator.KeywordIndex, m_helpLinkName);
		}

		/// <summary>
		/// Fills the dialog from its element; the base sets the title from the element's name.
		/// </summary>
		public virtual void UpdatePropertiesDialog()
		{
			if (m_IocElement != null)
				DialogTitle = string.Format(ResMgr.GetString("PropertiesDialogTitle"), m_IocElement.DisplayName);
		}

		/// <summary>
		/// Writes the dialog's entries into its element; called by OK.
		/// </summary>
		public virtual void UpdateIocElement()
		{
		}

		public string DialogTitle
		{
			get { return Text; }
			set { Text = value; }
		}

		/// <summary>
		/// The line at the top that says what the dialog does.
		/// </summary>
		public string DialogAction
		{
			get { return m_actionLabel.Text; }
			set { m_actionLabel.Text = value; }
		}

		public bool DialogActionVisible
		{
			get { return m_actionLabel.Visible; }
			set { m_actionLabel.Visible = value; }
		}

		/// <summary>
		/// The help topic the Help button opens.
		/// </summary>
		public string HelpLinkName
		{
			get { return m_helpLinkName; }
			set { m_helpLinkName = value; }
		}

		/// <summary>
		/// Sets the title from format, whose {0} is the element's name, and returns it.
		/// </summary>
		public string FormatPropertyDialogTitleWithDisplayName(string format, IocElement element)
		{
			DialogTitle = string.Format(format, element.DisplayName);
			return DialogTitle;
		}

		public void EnableOKButton()
		{
			m_okEnabled = true;
			UpdateOKButton();
		}

		public void DisableOKButton()
		{
			m_okEnabled = false;
			UpdateOKButton();
		}

		/// <summary>
		/// Marks control's entry as in error; OK stays disabled while any control is marked.
		/// </summary>
		public void AddErrorControl(Control control)
		{
			if (!m_errorControls.Contains(control))
				m_errorControls.Add(control);
			UpdateOKButton();
		}

		public void RemoveErrorControl(Control control)
		{
			m_errorControls.Remove(control);
			UpdateOKButton();
		}

		private void UpdateOKButton()
		{
			buttonOK.Enabled = m_okEnabled && m_errorControls.Count == 0;
		}

		/// <summary>
		/// Records on intf how it shows after OK, and why it failed if it did.
		/// </summary>
		public void UpdateInterfaceStateOnOk(IocInterface intf, IocElementDisplayState state, string failedReason)
		{
			intf.DisplayState = state;
			intf.FailedReason = failedReason;
		}

		/// <summary>
		/// Takes the events of the dialogs this dialog opens; the base has nothing to do with them.
		/// </summary>
		public virtual void ReceiveIocElementPropertiesDialogEvent(object sender, IocElementPropertiesViewEventArgs e)
		{
		}
	}
}
