/*
 * The base of the dialogs that change a VXI interface; the dialogs of the VXI parts draw their own
 * controls on it.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceVxiPropertiesDialog : IocInterfacePropertiesDialog
	{
		public IocInterfaceVxiPropertiesDialog()
		{
		}

		public IocInterfaceVxiPropertiesDialog(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
		}
	}
}
