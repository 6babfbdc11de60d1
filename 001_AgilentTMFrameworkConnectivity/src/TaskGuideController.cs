/*
 * Turns clicks in the task guide view into application events and keeps the shown page in step
 * with the selected element. The view raises one view event per link. ReceiveViewEvent sends local
 * links through a switch on the action name, picking the application event and, for device
 * actions, the element type. URL links are handed to the shell. Selection changes arrive through
 * UpdateExplorerContext or SyncContext, which store the element in the view's model and select the
 * page named by its task guide state. A close click on the view becomes a close application event.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Agilent.TMFramework.InternalUtils.WinForms;
using System.Xml.Schema;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// TGController class, which is the controller component for the
    /// MVC pattern being used to show user work flow.  In my design, the controller
    /// handles any communication between the TGViewClass and the main bulk of the
    /// application (eg menu selection, taskbased events).
    /// </summary>
    public class TaskGuideController : ViewController
    {
        /// <summary>
        /// The view this controller listens to; its model is the state the controller reads and
        /// writes.
        /// </summary>
        private TaskGuideView m_View = null;

        #region Constructors

        /// <summary>
        /// Creates the controller and attaches it to the events of its task guide view.
        /// </summary>
        /// <param name="view">The task guide view for this controller</param>
        /// <param name="services">The application services for the application to which it is attached</param>
        public TaskGuideController(Control view, ApplicationServices services) : 
            base(view, services)
        {
            m_View = null;
            // The cast fails for any control other than a TaskGuideView, so this controller can
            // serve only that view.
            m_View = (TaskGuideView)view;
			// These subscriptions are the only link from the view's events to this controller.
			// Model is not read until an event arrives, so the view may create its model after
			// this constructor returns.
			m_View.SendViewEvent   += new ViewEventHandler(ReceiveViewEvent);
			m_View.TGViewCloseEvent += new EventHandler(ViewClose);
        }
        #endregion

        #region Controller Methods
        /// <summary>
        /// Receive a view event and dispatch it to the correct handler
        /// </summary>
        /// <param name="sender">The object that generated the event</param>
        /// <param name="e">The view event which occurred</param>
        public override void ReceiveViewEvent(object sender, ViewEventArgs e)
        {
            TaskGuideViewEventArgs viewArgs = e as TaskGuideViewEventArgs;
            // Events with any other argument type are ignored.
            if (viewArgs == null) return;

            // Read once up front. It is null until a selection has been synced, and only the
            // Delete, Disable and Enable actions read it.
            IocElement element = this.Model.Element;

            if (viewArgs.IsLocalLink == true)
            {
                #region Local Link Action
                string actionName = viewArgs.ActionName;
                // An empty action name, such as one from arguments built from a null link event,
                // does nothing.
                if (actionName != null && actionName.Length > 0)
                {
                    // Every event raised below carries a null payload; only the event type tells
                    // the application what to do.
                    ApplicationEventArgs appEvent = null;
                    switch (actionName)
                    {
                        case "AddVisaAlias":
                            {
                                appEvent = new ApplicationEventArgs(ApplicationEventType.ChangeConfigurationSettings, null);
                                OnApplicationEvent(appEvent);
                            }
                            break;
                        case "ChangeConfigurationSettings":
                            {
                                appEvent = new ApplicationEventArgs(ApplicationEventType.ChangeConfigurationSettings, null);
                                OnApplicationEvent(appEvent);
                            }
                            break;
                        // not all actions are valid for all types
                        case "ChangeSelection":
                        // Together with ChangeSelection above, these action names are known but
                        // raise nothing, so they reach the break without being logged as unknown.
                        case "ConnectNewLanDevice":
                        case "GetWebUpdates":
                        case "MenuAction":
                        case "NavigateToTaskPage":
                        case "NoAction":
                        case "OpenExternalLink":
                        case "StartDriverUpdateManager":
                            break;
                        case "DeleteVisaAlias":
                            {
                                appEvent = new ApplicationEventArgs(ApplicationEventType.RemoveVisaAlias, null);
                                OnApplicationEvent(appEvent);
                            }
                            break;
                        case "DeleteDevice":
                            // Chooses the remove event by element type: instrument, LXI and VISA
                            // elements remove an instrument, VXI elements remove an interface, and
                            // VISA aliases remove the alias. Any other type sets nothing, and the
                            // click is dropped.
                            switch (element.PrimaryElementType)
                            {
                                case IocElementType.InstrumentElement:
                                case IocElementType.LxiElement:
                                case IocElementType.VisaElement:
                                    appEvent = new ApplicationEventArgs(ApplicationEventType.RemoveInstrumentElement, null);
                                break;
                                case IocElementType.VxiElement:
                                    appEvent = new ApplicationEventArgs(ApplicationEventType.RemoveInterfaceElement, null);
                                break;
                                case IocElementType.VisaAliasElement:
                                    appEvent = new ApplicationEventArgs(ApplicationEventType.RemoveVisaAlias, null);
                                break;
                                default:
                                appEvent = null;
                                break;
                            }
                            // Returns after raising the event; the break below is reached only
                            // when no event was chosen.
                            if (appEvent != null)
                            { OnApplicationEvent(appEvent); return; }


                        break;
                        case "EditVisaAlias":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.EditVisaAlias, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "DisableDevice":
                        // Same type split as for delete, but VISA aliases have no disable event
                        // and fall to the default, so disabling an alias raises nothing.
                        switch (element.PrimaryElementType)
                        {
                            case IocElementType.InstrumentElement:
                            case IocElementType.LxiElement:
                            case IocElementType.VisaElement:
                                appEvent = new ApplicationEventArgs(ApplicationEventType.DisableInstrument, null);
                            break;
                            case IocElementType.VxiElement:
                                appEvent = new ApplicationEventArgs(ApplicationEventType.DisableInterface, null);
                            break;
                            default:
                            appEvent = null;
                            break;
                        }
                        if (appEvent != null)
                        { OnApplicationEvent(appEvent); return; }

                        break;
                        case "DoPropertyEdit":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.ShowProperties, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "EditFriendlyName":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.EditManualItem, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "EnableDevice":
                        // Mirrors DisableDevice: instrument, LXI and VISA elements get the
                        // instrument event, VXI elements get the interface event, and every other
                        // type gets nothing.
                        switch (element.PrimaryElementType)
                        {
                            case IocElementType.InstrumentElement:
                            case IocElementType.LxiElement:
                            case IocElementType.VisaElement:
                                appEvent = new ApplicationEventArgs(ApplicationEventType.EnableInstrument, null);
                            break;
                            case IocElementType.VxiElement:
                                appEvent = new ApplicationEventArgs(ApplicationEventType.EnableInterface, null);
                            break;
                            default:
                            appEvent = null;
                            break;
                        }
                        if (appEvent != null)
                        { OnApplicationEvent(appEvent); return; }
                        break;
                        case "Refresh":
                        {
                            // Refresh maps to the online-state check rather than to RefreshAll,
                            // which has its own case below.
                            appEvent = new ApplicationEventArgs(ApplicationEventType.CheckOnlineState, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "RefreshAll":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.RefreshAll, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "SaveConfiguration":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.SaveConfigurationFile, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "ShowHelp":
                            {
                                // Only topic and context help are shown, and for both kinds the
                                // topic string is looked up in the help keyword index. Other help
                                // kinds are ignored.
                                if (viewArgs.HelpContext == HelpType.Topic || viewArgs.HelpContext == HelpType.Context)
                                {
                                    // have to use int value (HelpParam) for context id but don't have it -try topic instead
                                    m_help.ShowHelp(this.m_View, HelpNavigator.KeywordIndex, viewArgs.HelpTopic);
                                }
                            }
                        break;
                        case "StartInteractiveIo":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.StartInteractiveIo, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "StartVxiResourceManager":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.StartVxiResourceManager, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "AddInstrument":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.NewInstrument, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        case "AddInterface":
                        {
                            appEvent = new ApplicationEventArgs(ApplicationEventType.NewInterface, null);
                            OnApplicationEvent(appEvent);
                        }
                        break;
                        default:
                            // Unlisted actions are logged and dropped, so a new link action needs
                            // its own case here before it has any effect.
                            IoLog.Error(String.Format("Unknown action request: {0}", actionName), "TaskGuideController.ReceiveViewEvent");
                            return;
                    }
                }
                #endregion
            }
            else
            {
                // non-local link
                string urlToLoad = viewArgs.Url;
                // Null or empty URLs are ignored, so the shell is never asked to open an empty
                // target.
                if (urlToLoad == null || urlToLoad.Length == 0)
                    return;

                // Hands the URL to the shell, which opens it with the program registered for it,
                // usually the default browser.
                Process.Start(urlToLoad);
            }
        }
        /// <summary>
        /// Raised from the view's close event; the application, not this controller, decides how
        /// the view is closed.
        /// </summary>
        private void ViewClose(object sender, EventArgs e)
        {
            OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.CloseTaskGuideView, null));
        }
		public override void ReceiveContextMenuEvent(object sender, ContextMenuEventArgs e)
		{
			// Forwards context menu events unchanged through the base class.
			OnContextMenuEvent(sender, e);
		}

        public void Shutdown()
        {
        }

        public void UpdateApplicationContext(ApplicationEventArgs e)
		{
        }

        /// <summary>
        /// Syncs to the element of the tree node that the explorer selected.
        /// </summary>
        public void UpdateExplorerContext(IxTreeNode node)
        {
            SyncContext(node.IocElement);
        }

        #endregion

        /// <summary>
        /// Read through the view on every call rather than cached, so the controller never holds a
        /// model of its own.
        /// </summary>
        public TaskGuideModel Model
        {
            get
            {
                return m_View.Model;
            }
        }
        public void SyncContext(string contextName)
        {
            this.Model.CurrentContextName = contextName; // just set it manually
            SyncContext();
        }

        private void SyncContext()
        {
            m_View.SelectPage(this.Model.CurrentContextName);
        }

        public void SyncContext(IocElement element)
        {
            // The model's Element setter also copies the element's state name into
            // CurrentContextName, so the model and the shown page agree. A null element throws
            // there before any page changes.
            this.Model.Element = element; 
            
            // The page name is the same state name the model has just stored.
            m_View.SelectPage(element.TaskGuideStateName);
        }
    }
}
