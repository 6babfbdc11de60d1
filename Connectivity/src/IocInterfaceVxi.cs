/*
 * The base of the VXI interfaces: the interfaces that reach the instruments of a VXI cage. It adds
 * to the interface its kind, VXI, and whether the cage is reached over FireWire; the VXI parts add
 * their own values.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class IocInterfaceVxi : IocInterface
	{
		public override IocElementType PrimaryElementType
		{
			get { return IocElementType.VxiElement; }
		}

		/// <summary>
		/// Whether the interface reaches its VXI cage over FireWire.
		/// </summary>
		public virtual bool IsVxiFirewireResource()
		{
			return false;
		}
	}
}
