/*
 * Event kinds carried by CgEventArgs; TestEvent is the only one.
 */
namespace Agilent.TMFramework.Connectivity
{
    public enum CgEventType : int
    {
        TestEvent = 0,
    }
}
