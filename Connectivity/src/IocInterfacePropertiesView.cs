/*
 * The base of the views that show an interface. Used for an interface of its own, it shows the
 * values every interface holds: the VISA name and type, the SICL name and the logical unit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfacePropertiesView : IocElementPropertiesView
	{
		private TextBox m_visaNameTextBox;
		private TextBox m_visaTypeTextBox;
		private TextBox m_siclNameTextBox;
		private TextBox m_logicalUnitTextBox;

		public IocInterfacePropertiesView()
		{
		}

		public IocInterfacePropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			if (GetType() != typeof(IocInterfacePropertiesView))
				return;
			m_visaNameTextBox = AddRow(ResMgr.GetString("VisaInterfaceNameCaption"), 80);
			m_visaTypeTextBox = AddRow(ResMgr.GetString("VisaInterfaceTypeCaption"), 104);
			m_siclNameTextBox = AddRow(ResMgr.GetString("SiclInterfaceNameCaption"), 128);
			m_logicalUnitTextBox = AddRow(ResMgr.GetString("LogicalUnitCaption"), 152);
		}

		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();
			if (m_visaNameTextBox == null)
				return;
			IocInterface intf = (IocInterface)m_IocElement;
			ViewTitle = intf.DisplayName;
			ViewDescription = ResMgr.GetString("InterfaceViewDescription");
			m_visaNameTextBox.Text = intf.VisaInterfaceId;
			m_visaTypeTextBox.Text = VisaInfo.GetVisaInterfaceTypeString(intf.VisaInterfaceType);
			m_siclNameTextBox.Text = intf.SiclInterfaceId;
			m_logicalUnitTextBox.Text = intf.LogicalUnit;
		}

		public override void ShowHelp()
		{
			ShowAceHelp("interface properties");
		}
	}
}
