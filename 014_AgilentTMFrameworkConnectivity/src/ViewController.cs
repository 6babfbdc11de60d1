/*
 * Pairs one Windows Forms view with the help, settings and undo services taken from an
 * ApplicationServices object, and raises application and context-menu events to any subscribers.
 * Context-menu events arriving from elsewhere are passed straight on with their original sender.
 * View events do nothing unless a subclass overrides the receiver. The event-argument type,
 * delegate signatures and the list of application event kinds travel with these events.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
    public class ViewController
    {
        /// <summary>
        /// Private and set only by the constructor, so subclasses cannot reach the view through
        /// this field.
        /// </summary>
        private System.Windows.Forms.Control m_view = null;
        protected ApplicationServices m_services = null;
        protected HelpWrapper m_help = null;
        protected SettingsManager m_settings = null;
        protected UndoStack m_undo = null;

        /// <summary>
        /// services is read immediately, so passing null throws before the view is stored; each
        /// service field keeps whatever the property returned at construction time.
        /// </summary>
        public ViewController(System.Windows.Forms.Control view, ApplicationServices services)
        {
            this.m_services = services;
            this.m_help = services.HelpWrapper;
            this.m_settings = services.SettingsManager;
            this.m_undo = services.UndoStack;

            this.m_view = view;
        }

        public event ApplicationEventHandler SendApplicationEvent;
        public event ContextMenuEventHandler SendContextMenuEvent;

        protected virtual void OnApplicationEvent(ApplicationEventArgs e)
        {
            // With no subscribers the event is dropped silently rather than raising an error.
            if (SendApplicationEvent != null)
            {
                SendApplicationEvent(this, e);
            }
        }

        protected virtual void OnContextMenuEvent(ContextMenuEventArgs e)
        {
            if (SendContextMenuEvent != null)
            {
                SendContextMenuEvent(this, e);
            }
        }

        /// <summary>
        /// Forwards the caller's sender instead of this, so a relayed event still names the control
        /// that raised it.
        /// </summary>
        protected virtual void OnContextMenuEvent(object sender, ContextMenuEventArgs e)
        {
            if (SendContextMenuEvent != null)
            {
                SendContextMenuEvent(sender, e);
            }
        }

        /// <summary>
        /// Empty by default; subclasses override it to react to their view.
        /// </summary>
        public virtual void ReceiveViewEvent(object sender, ViewEventArgs e) { }
        public virtual void ReceiveContextMenuEvent(object sender, ContextMenuEventArgs e)
        {
            OnContextMenuEvent(sender, e);
        }
    }

    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs() { }
    }

    public delegate void ApplicationEventHandler(object sender, ApplicationEventArgs e);

    #region enum ApplicationEventType
    /// <summary>
    /// Members are numbered by position, so inserting or reordering entries changes the integer
    /// value of every later member.
    /// </summary>
    public enum ApplicationEventType
    {
        Initialize, Startup, Exit, Undo, Update, Reboot, ViewTaskGuide, ViewToolbar, 
        SelectedNode, 
        Refresh, RefreshExternal, RefreshAll, RefreshInterface, RefreshInstrument, 
        RenameElement, ClearElement, AddInterface, AddInstrument, AddVisaAlias, ModifyInterface, ModifyInstrument, ModifyVisaAlias, 
        DeleteElement, DeleteInterface, DeleteVisaAlias, DeleteInstrument, 
        EnableInterface, EnableInstrument, DisableInstrument, DisableInterface,
        StartInteractiveIO, StartViFind32, StartVisaAssistant, StartEventViewer,
        ConfigureRemoteIoServer, StartRemoteIoServer, StopRemoteIoServer, UpdateRemoteIoServer, 
        ShowWelcomeWindow, ShowOptionsDialog, ShowAgt488Options, ShowHelpTopics, ShowInstallDialog, ShowAboutDialog, 
        ShowIoControl, ShowProgrammingSamples, ShowVxiResourceManager,
        EditVxiResourceManager, RefreshVxiResourceManager, HideVxiResourceManager,
        HelpMenuGettingStartedGuide, HelpMenuConnectivityGuide, HelpMenuSICLGuide, HelpMenuVISAGuide,
        HelpMenu82350Guide, HelpMenu82357Guide, HelpMenuE5810Guide, HelpMenuE5805Guide, HelpMenuE5813Guide,
        HelpAgt488Help, HelpMenuSuiteHelp, HelpMenuSICLHelp, HelpMenuVISAHelp, HelpMenuVISACOMHelp,
        HelpMenuIOLibReadMe, IoLibrariesSuiteWebsite, IoLibrariesSupportWebsite, InstrumentDriversWebsite,
        AgilentDevelopersNetworkWebsite, AgilentHomePageWebsite, ShowLanInstrumentWebInterface,
        InvalidateExplorer, OperatingSystemRestartRequired, SelectionChanged, UpdateExplorerStatus,
        ChangeConfigurationSettings, ShowProperties, RemoveVisaAlias, RemoveInstrumentElement, RemoveInterfaceElement,
        EditVisaAlias, EditManualItem, CheckOnlineState, SaveConfigurationFile, StartInteractiveIo,
        StartVxiResourceManager, NewInstrument, NewInterface, CloseTaskGuideView
    };
    #endregion

    public delegate void ViewEventHandler(object sender, ViewEventArgs e);
}
