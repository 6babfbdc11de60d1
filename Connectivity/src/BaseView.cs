/*
 * The base of the program's views: a user control built with the application services, which
 * keeps their help and settings at hand, has a title, sends view events to its controller, and
 * passes context menu events on to that controller. F1 within the view asks the view for help.
 */
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class BaseView : UserControl
	{
		protected ApplicationServices m_services = null;
		protected HelpWrapper m_help = null;
		protected SettingsManager m_settings = null;
		private string m_viewTitle = string.Empty;
		private bool m_viewTitleVisible = true;

		/// <summary>
		/// Designer constructor; the services stay null.
		/// </summary>
		public BaseView()
		{
		}

		public BaseView(ApplicationServices services)
		{
			m_services = services;
			m_help = services.HelpWrapper;
			m_settings = services.SettingsManager;
		}

		/// <summary>
		/// The controller of this view; a view without one returns null.
		/// </summary>
		public virtual ViewController ViewController
		{
			get { return null; }
		}

		public virtual string ViewTitle
		{
			get { return m_viewTitle; }
			set { m_viewTitle = value; }
		}

		public virtual bool ViewTitleVisible
		{
			get { return m_viewTitleVisible; }
			set { m_viewTitleVisible = value; }
		}

		public event ViewEventHandler SendViewEvent;

		protected void OnViewEvent(ViewEventArgs e)
		{
			if (SendViewEvent != null)
				SendViewEvent(this, e);
		}

		/// <summary>
		/// F1 anywhere in the view asks the view for help, and the views around it when it does not
		/// answer, as Windows passes a help request on to the parents; Mono asks the focused control
		/// alone.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F1)
			{
				HelpEventArgs e = new HelpEventArgs(MousePosition);
				OnHelpRequested(e);
				if (e.Handled)
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Hands a context menu event of a part of this view to the view's controller, which sends
		/// it on to the program.
		/// </summary>
		public void ReceiveContextMenuEvent(object sender, ContextMenuEventArgs e)
		{
			if (ViewController != null)
				ViewController.ReceiveContextMenuEvent(sender, e);
		}
	}
}
