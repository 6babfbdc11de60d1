/*
 * A VXI mainframe reached over GPIB, as IocAgentVxiGpib reads and writes it: its VISA name and the
 * GPIB interface and primary address of the mainframe's command module. It builds its own view and
 * dialog.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceVxiGpib : IocInterface
	{
		private string m_cmdModInterface = string.Empty;
		private string m_cmdModPrimaryAddress = string.Empty;

		public IocInterfaceVxiGpib()
		{
			VisaInterfaceType = VisaInterfaceType.vxi_gpib;
		}

		public override IocElementType PrimaryElementType
		{
			get { return IocElementType.VxiElement; }
		}

		/// <summary>
		/// The GPIB interface the command module is connected to.
		/// </summary>
		public string CmdModInterface
		{
			get { return m_cmdModInterface; }
			set { m_cmdModInterface = value; }
		}

		public string CmdModPrimaryAddress
		{
			get { return m_cmdModPrimaryAddress; }
			set { m_cmdModPrimaryAddress = value; }
		}

		public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesView view = new IocInterfaceVxiGpibPropertiesView(this, model, services);
			view.Hide();
			return view;
		}

		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesDialog dialog = new IocInterfaceVxiGpibPropertiesDialog(this, model, services);
			dialog.Hide();
			dialog.UpdatePropertiesDialog();
			return dialog;
		}
	}
}
