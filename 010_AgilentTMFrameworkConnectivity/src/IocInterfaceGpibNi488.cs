/*
 * A GPIB interface of the NI-488 library. No agent and no configuration library of this program
 * reads it: the framework finds it by its section's VISA interface type and reads and writes its
 * values (those of every GPIB interface) in that section. It builds its own view and dialog.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceGpibNi488 : IocInterfaceGpib
	{
		public IocInterfaceGpibNi488()
		{
			VisaInterfaceType = VisaInterfaceType.NationalInstruments488;
		}

		/// <summary>
		/// The key that names the interface among the others: its section.
		/// </summary>
		public string HashKey
		{
			get { return IntfSectionName; }
		}

		/// <summary>
		/// The board number by which 488 programs reach the interface.
		/// </summary>
		public int BoardNumber
		{
			get { return Agilent488BoardNumber; }
		}

		public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesView view = new IocInterfaceGpibNi488PropertiesView(this, model, services);
			view.Hide();
			return view;
		}

		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesDialog dialog = new IocInterfaceGpibNi488PropertiesDialog(this, model, services);
			dialog.Hide();
			dialog.UpdatePropertiesDialog();
			return dialog;
		}
	}
}
