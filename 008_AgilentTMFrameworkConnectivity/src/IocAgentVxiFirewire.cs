/*
 * The FireWire VXI part's one call into its driver library (vxifw32.dll, a host library that
 * stubs/vxifw stands in for): locating a VXI cage, which lights the cage's indicator. No agent of
 * the framework is made of this class (it reads no interfaces); the framework reads and writes a
 * FireWire VXI interface through its registry section.
 */
using System.Runtime.InteropServices;

namespace Agilent.TMFramework.Connectivity
{
	public class IocAgentVxiFirewire
	{
		/// <summary>
		/// Lights the indicator of the VXI cage whose cage ids are primary (high) and secondary
		/// (low); 0 when the request was made.
		/// </summary>
		[DllImport("vxifw32.dll")]
		public static extern int E8491Locate(int primary, int secondary);
	}
}
