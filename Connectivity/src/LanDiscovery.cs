/*
 * What the program knows of the LAN around it: the host a new remote interface is given until
 * the user names the real one.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class LanDiscovery
	{
		public static string HostNameDefault
		{
			get { return "localhost"; }
		}
	}
}
