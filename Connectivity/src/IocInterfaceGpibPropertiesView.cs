/*
 * The base of the views that show a GPIB interface; the views of the GPIB parts draw their own
 * controls on it.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceGpibPropertiesView : IocInterfacePropertiesView
	{
		public IocInterfaceGpibPropertiesView()
		{
		}

		public IocInterfaceGpibPropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
		}
	}
}
