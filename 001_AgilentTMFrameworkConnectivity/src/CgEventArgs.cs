/*
 * View event arguments that pair a CgEventType with an optional payload object; both are fixed at
 * construction and can only be read afterwards.
 */
namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// View event arguments carrying an event type and an optional payload
    /// </summary>
    public class CgEventArgs : ViewEventArgs
    {
        private CgEventType m_EventType;
        /// <summary>
        /// May stay null; the constructor stores whatever payload it is given.
        /// </summary>
        private object m_EventPayload = null;

        public CgEventArgs(CgEventType EventType, object EventPayload)
        {
            m_EventType = EventType;
            m_EventPayload = EventPayload;
        }

        public CgEventType EventType
        {
            get { return m_EventType; }
        }

        public object EventPayload
        {
            get { return m_EventPayload; }
        }
    }
}
