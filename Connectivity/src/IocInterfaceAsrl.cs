/*
 * The base of the serial (ASRL) interfaces. It adds no values to the interface base; the
 * configuration library of a serial interface keeps no SICL name of it and names its section by
 * its VISA name.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceAsrl : IocInterface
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
