/*
 * The properties view of a VXI mainframe reached over GPIB: its VISA name and, with More, the GPIB
 * interface of this computer that its command module is connected to and the command module's
 * primary address; Less hides these again. Its texts come from the part's resources.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceVxiGpibPropertiesView : IocInterfacePropertiesView
	{
		private IocInterfaceVxiGpib m_iocInterfaceVxiGpib;
		private TextBox m_visaNameTextBox;
		private TextBox m_cmdModInterfaceTextBox;
		private TextBox m_cmdModPrimaryAddressTextBox;
		private Button m_moreButton;
		private Button m_lessButton;
		/// <summary>
		/// The controls that only the detailed view shows.
		/// </summary>
		private ArrayList m_detailControls = new ArrayList();

		public IocInterfaceVxiGpibPropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			m_iocInterfaceVxiGpib = (IocInterfaceVxiGpib)element;
			SettingsConstants.InitializeSettings(m_settings);
			// The VISA name row is added before the index is taken below, so it stays visible in
			// both the short and the detailed view.
			m_visaNameTextBox = AddRow(ResMgr.GetString("VisaNameCaption"), 80);
			m_moreButton = AddButton("MoreButton", 106, new EventHandler(m_moreButton_Click));
			// Every control added from here on (both rows and the Less button) counts as a detail
			// control, so a new detail row must be added before the loop below runs.
			int firstDetail = Controls.Count;
			m_cmdModInterfaceTextBox = AddRow(ResMgr.GetString("CmdModInterfaceCaption"), 104);
			m_cmdModPrimaryAddressTextBox = AddRow(ResMgr.GetString("CmdModPrimaryAddressCaption"), 128);
			m_lessButton = AddButton("LessButton", 154, new EventHandler(m_lessButton_Click));
			for (int i = firstDetail; i < Controls.Count; i++)
				m_detailControls.Add(Controls[i]);
			Load += new EventHandler(IocInterfaceVxiGpibPropertiesView_Load);
		}

		private Button AddButton(string name, int top, EventHandler click)
		{
			Button button = new Button();
			button.Text = ResMgr.GetString(name);
			// The buttons are placed at fixed pixel positions: More at top 106 shares its space
			// with the first detail row at 104, and Less goes below the last row.
			button.SetBounds(8, top, 75, 23);
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		private void IocInterfaceVxiGpibPropertiesView_Load(object sender, EventArgs e)
		{
			// When the view first loads, its controls are shown or hidden to match the current
			// DetailedView value.
			UpdateDetailedView();
		}

		private void m_moreButton_Click(object sender, EventArgs e)
		{
			// The flag must be set first, because UpdateDetailedView reads it.
			DetailedView = true;
			UpdateDetailedView();
		}

		private void m_lessButton_Click(object sender, EventArgs e)
		{
			DetailedView = false;
			UpdateDetailedView();
		}

		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();
			ViewTitle = FormatPropertyViewTitleWithDisplayName(ResMgr.GetString(ResMgr.ViewTitle), m_iocInterfaceVxiGpib);
			ViewDescription = ResMgr.GetString(ResMgr.InterfaceDescriptionText);
			m_visaNameTextBox.Text = m_iocInterfaceVxiGpib.VisaInterfaceId;
			m_cmdModInterfaceTextBox.Text = m_iocInterfaceVxiGpib.CmdModInterface;
			// The dialog stores the address after int.Parse, so an entry such as "07" is shown
			// here as "7".
			m_cmdModPrimaryAddressTextBox.Text = m_iocInterfaceVxiGpib.CmdModPrimaryAddress;
		}

		public override void UpdateDetailedView()
		{
			base.UpdateDetailedView();
			foreach (Control control in m_detailControls)
				control.Visible = DetailedView;
			// More is always visible exactly when the detail controls are not, so it never sits on
			// top of the first detail row.
			m_moreButton.Visible = !DetailedView;
		}

		public override void ShowHelp()
		{
			ShowAceHelp(HelpConstants.InterfaceVxiGpibViewHelpLink);
		}
	}
}
