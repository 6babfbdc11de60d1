/*
 * Carries an event kind and an untyped payload as one argument object. Both are fixed by the
 * constructor and exposed read-only, so a receiver must cast the payload according to the kind.
 */
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Summary description for IxEventArgs.
	/// </summary>
	public class IxEventArgs : ViewEventArgs
	{
		private IxEventType m_EventType = 0;
		private object m_EventPayload = null;

		/// <summary>
		///  Constructs a new instance of the IxEventArgs class.
		/// </summary>
		public IxEventArgs( IxEventType EventType, object EventPayload )
		{
			m_EventType = EventType;
			m_EventPayload = EventPayload;
		}

		/// <summary>
		///  Get the type of this event.
		/// </summary>
		public IxEventType EventType
		{
			get
			{
				return m_EventType;
			}
		}

		/// <summary>
		///  Get the event payload.
		/// </summary>
		public object EventPayload
		{
			get
			{
				return m_EventPayload;
			}
		}
	}
}
