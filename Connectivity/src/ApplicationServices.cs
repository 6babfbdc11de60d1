/*
 * The services every view and controller of the program shares: help, settings and undo. The
 * program builds one instance at start and hands it to each view it creates.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class ApplicationServices
	{
		private HelpWrapper m_helpWrapper = null;
		private SettingsManager m_settingsManager = null;
		private UndoStack m_undoStack = null;

		/// <summary>
		/// Builds each service; the settings manager reads its files here.
		/// </summary>
		public ApplicationServices()
		{
			m_helpWrapper = new HelpWrapper();
			m_settingsManager = new SettingsManager();
			m_undoStack = new UndoStack();
		}

		public HelpWrapper HelpWrapper
		{
			get { return m_helpWrapper; }
		}

		public SettingsManager SettingsManager
		{
			get { return m_settingsManager; }
		}

		public UndoStack UndoStack
		{
			get { return m_undoStack; }
		}
	}

	/// <summary>
	/// The program's undo history. Nothing is recorded in it yet; the view controllers only keep a
	/// reference.
	/// </summary>
	public class UndoStack
	{
	}
}
