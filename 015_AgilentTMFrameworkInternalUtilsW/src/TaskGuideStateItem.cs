/*
 * A value the host keeps for the task guide. Links whose action names a selectWhen value are shown
 * only while the value equals it; a change of value re-flows the page on screen.
 */
using System;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Represents a state value that decides which task guide links are shown.
	/// </summary>
	public class TaskGuideStateItem
	{
		private string					m_value				= string.Empty;

		/// <summary>
		/// Event is raised, with the item as sender, when Value changes.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// Gets or sets the state value.
		/// </summary>
		public string Value
		{
			get
			{
				return m_value;
			}
			set
			{
				if ( m_value != value )
				{
					m_value = value;
					if ( ValueChanged != null )
					{
						ValueChanged(this, EventArgs.Empty);
					}
				}
			}
		}
	}
}
