/*
 * The base of the USB interfaces. It adds no values to the interface base; the configuration
 * library of a USB interface keeps no SICL name of it and names its section by its VISA name.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceUsb : IocInterface
	{
		/// <summary>
		/// The VISA name, by which the configuration library names the section.
		/// </summary>
		protected override string SectionKeyName
		{
			get { return VisaInterfaceId; }
		}
	}
}
