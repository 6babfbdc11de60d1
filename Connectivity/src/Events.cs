/*
 * The argument types, kinds and delegates of the events the program's parts send each other:
 * application events to the program, context menu events, and progress events between a loader
 * and a progress dialog.
 */
using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// An application event: its kind and an optional payload, both fixed at construction.
	/// </summary>
	public class ApplicationEventArgs : EventArgs
	{
		private ApplicationEventType m_eventType;
		private object m_eventPayload;

		public ApplicationEventArgs(ApplicationEventType eventType, object eventPayload)
		{
			m_eventType = eventType;
			m_eventPayload = eventPayload;
		}

		public ApplicationEventType EventType
		{
			get { return m_eventType; }
		}

		public object EventPayload
		{
			get { return m_eventPayload; }
		}
	}

	/// <summary>
	/// Raised when a context menu of a view opens; it carries nothing but the fact.
	/// </summary>
	public class ContextMenuEventArgs : EventArgs
	{
	}

	public delegate void ContextMenuEventHandler(object sender, ContextMenuEventArgs e);

	public enum ProgressEventType
	{
		PhaseDescription, ProgressUpdate, ProgressTerminated, CancellationRequest
	}

	/// <summary>
	/// A progress report: its kind, a message, and the progress within Minimum..Maximum.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		private ProgressEventType m_type;
		private string m_message;
		private int m_progress;
		private int m_minimum;
		private int m_maximum;

		public ProgressEventArgs(ProgressEventType type, string message, int progress, int minimum, int maximum)
		{
			m_type = type;
			m_message = message;
			m_progress = progress;
			m_minimum = minimum;
			m_maximum = maximum;
		}

		public ProgressEventType Type
		{
			get { return m_type; }
		}

		public string Message
		{
			get { return m_message; }
		}

		public int Progress
		{
			get { return m_progress; }
		}

		public int Minimum
		{
			get { return m_minimum; }
		}

		public int Maximum
		{
			get { return m_maximum; }
		}
	}

	public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

	/// <summary>
	/// A dialog that shows the progress events it receives and sends cancellation requests.
	/// </summary>
	public interface IProgressDialog
	{
		void ReceiveProgressEvent(object sender, ProgressEventArgs e);
		event ProgressEventHandler SendProgressEvent;
		void OnProgressEvent(ProgressEventArgs e);
	}

	/// <summary>
	/// Kinds of the explorer's IxEventArgs; none is raised yet.
	/// </summary>
	public enum IxEventType
	{
	}
}
