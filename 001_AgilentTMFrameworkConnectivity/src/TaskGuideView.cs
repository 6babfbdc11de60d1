/*
 * Hosts the task guide control that draws the guide pages and relays its events into the
 * application's view and controller design. Pages are loaded from guide definition streams, either
 * from a module's embedded resource or from an element's own data when the control asks for a
 * page, and SelectPage switches between them by state name. Link clicks are first raised as public
 * events with the control's own arguments, then repackaged as TaskGuideViewEventArgs and sent as a
 * view event for the controller. A close click is relayed as TGViewCloseEvent. The view creates
 * and owns both its controller and its model.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// This TGView class is an example of  view in the model/view  paradigm
    /// that I want to follow.  The model is the task guide definition,
    /// while the view represents this current state of that definition.
    ///
    /// </summary>
    public class TaskGuideView : BaseView //System.Windows.Forms.UserControl
    {

        //  Name of our private class variables
        private TaskGuideControl m_taskGuideControl;
        /// <summary>
        /// Created inside the components container, so disposing the view disposes the image list
        /// too.
        /// </summary>
        private System.Windows.Forms.ImageList m_taskGuideImageList;
        
        /// <summary>
        /// Initialize all of the wizard components
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaskGuideView));
            this.m_taskGuideControl = new TaskGuideControl();
            this.m_taskGuideImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // m_taskGuideControl
            // 
            this.m_taskGuideControl.AccessibleDescription = resources.GetString("m_taskGuideControl.AccessibleDescription");
            this.m_taskGuideControl.AccessibleName = resources.GetString("m_taskGuideControl.AccessibleName");
            this.m_taskGuideControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_taskGuideControl.Anchor")));
            this.m_taskGuideControl.AutoScroll = ((bool)(resources.GetObject("m_taskGuideControl.AutoScroll")));
            this.m_taskGuideControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_taskGuideControl.AutoScrollMargin")));
            this.m_taskGuideControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_taskGuideControl.AutoScrollMinSize")));
            this.m_taskGuideControl.BackButtonToolTipText = "";
            this.m_taskGuideControl.BackColor = System.Drawing.Color.GhostWhite;
            this.m_taskGuideControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_taskGuideControl.BackgroundImage")));
            this.m_taskGuideControl.CaptionBackColor = System.Drawing.Color.CornflowerBlue;
            this.m_taskGuideControl.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taskGuideControl.CaptionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_taskGuideControl.CurrentPage = "";
            this.m_taskGuideControl.DecorateCaption = false;
            this.m_taskGuideControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_taskGuideControl.Dock")));
            this.m_taskGuideControl.Enabled = ((bool)(resources.GetObject("m_taskGuideControl.Enabled")));
            this.m_taskGuideControl.Font = ((System.Drawing.Font)(resources.GetObject("m_taskGuideControl.Font")));
            this.m_taskGuideControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_taskGuideControl.ForwardButtonToolTipText = "";
            this.m_taskGuideControl.ImageNames = new string[] {
																  "NoIcon",
																  "HelpIcon",
																  "RefreshIcon",
																  "EditIcon",
																  "SearchIcon",
																  "HomeIcon",
																  "DownloadIcon",
																  "NextStepIcon",
																  "OffsiteLinkIcon",
																  "AboutIcon",
																  "InformationIcon",
																  "DisableIcon",
																  "SaveConfigIcon",
																  "AddAliasIcon",
																  "DeleteIcon",
																  "StopIgnoringIcon",
																  "AddInterfaceIcon",
																  "InteractiveIOIcon",
																  "VisaAliasIcon",
																  "AddInstrumentIcon"};
            this.m_taskGuideControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_taskGuideControl.ImeMode")));
            this.m_taskGuideControl.Location = ((System.Drawing.Point)(resources.GetObject("m_taskGuideControl.Location")));
            this.m_taskGuideControl.Name = "m_taskGuideControl";
            this.m_taskGuideControl.NavigatorVisible = false;
            this.m_taskGuideControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_taskGuideControl.RightToLeft")));
            this.m_taskGuideControl.Size = ((System.Drawing.Size)(resources.GetObject("m_taskGuideControl.Size")));
            this.m_taskGuideControl.TabIndex = ((int)(resources.GetObject("m_taskGuideControl.TabIndex")));
            this.m_taskGuideControl.Visible = ((bool)(resources.GetObject("m_taskGuideControl.Visible")));
            this.m_taskGuideControl.LoadPage += new EventHandler(this.m_taskGuideControl_LoadPage);
            this.m_taskGuideControl.UrlLinkClicked += new Agilent.TMFramework.InternalUtils.WinForms.TaskGuideUrlLinkClickedEventHandler(this.m_taskGuideControl_UrlLinkClicked);
            this.m_taskGuideControl.LocalLinkClicked += new  Agilent.TMFramework.InternalUtils.WinForms.TaskGuideLocalLinkClickedEventHandler(this.m_taskGuideControl_LocalLinkClicked);
            this.m_taskGuideControl.CloseButtonClicked += new System.EventHandler(this.m_taskGuideControl_CloseButtonClicked);
            // 
            // m_taskGuideImageList
            // 
            this.m_taskGuideImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.m_taskGuideImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("m_taskGuideImageList.ImageSize")));
            this.m_taskGuideImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_taskGuideImageList.ImageStream")));
            this.m_taskGuideImageList.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(0)), ((System.Byte)(254)));
            // 
            // TaskGuideView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_taskGuideControl);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "TaskGuideView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(TaskGuideView_HelpRequested);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#region Constructors
        /// <summary>
        /// Both stay null after the parameterless constructor, which only builds the controls for
        /// the designer.
        /// </summary>
        private  TaskGuideController m_Controller = null;        
        private TaskGuideModel m_model = null;
        private const string SchemaFileName = "GuideDefinition.xsd";
        /// <summary>
        /// Combined with a module's namespace to name that module's embedded guide definition
        /// resource in AddPages.
        /// </summary>
        private const string DefinitionFileName = "GuideDefinition.xml";
    
		public TaskGuideView()
		{
			// This call is needed for the Windows Forms Designer.
			InitializeComponent();

            // Initialize other view components
			InitializeView();
		}

        /// <summary>
        /// Constructor used by the application; creates the controller and an empty model
        /// </summary>
        /// <param name="services">application services</param>
        public TaskGuideView(ApplicationServices services) : base (services)
        {
			// This call is needed for the Windows Forms Designer.
			InitializeComponent();

			// The controller is made before the model. This works because the controller's
			// constructor only subscribes to events and reads Model through this view later.
			m_Controller = new TaskGuideController(this, services);
            m_model = new TaskGuideModel();

            // Initialize other view components
			InitializeView();
		}

        /// <summary>
        /// Constructor used when you have valid stream contents of the TaskGuideDefinition (normal)
        /// </summary>
        /// <param name="services">application services</param>
        /// <param name="schema"> GuideDefinition.xsd </param>
        /// <param name="data"> GuideDefinition.xml </param> 
		public TaskGuideView(ApplicationServices services,Stream schema, Stream data) : base (services)
		{
			// This call is needed for the Windows Forms Designer.
			InitializeComponent();

            
			m_Controller = new TaskGuideController(this, services);

            m_model = new TaskGuideModel(schema, data);

			// Initialize other view components
			InitializeView();

			m_taskGuideControl.AddPages(data);
		}

		#endregion

		#region Overridden Methods
        /// <summary>
        /// Clean up any resources
        /// </summary>
        /// <param name="disposing">if true, dispose.  True if called by object dispose, false if by finalize</param>
        protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; the task guide control is a child
			// control and is disposed by the base Dispose.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );

		}
		#endregion

		#region Private methods
        private void InitializeView()
        {
            // Must follow InitializeComponent, which creates both the control and the image list.
            m_taskGuideControl.ImageList = m_taskGuideImageList;
        }

		/// <summary>
		/// Show the help for the task guide view
		/// </summary>
		private void TaskGuideView_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// Opens the help index at the task guide keyword; marking the request handled stops it
			// from going on to the parent control.
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, HelpConstants.TaskGuideViewHelpLink );
			hlpevent.Handled = true;        
		}

        private void OnLocalLinkClick(object sender, TaskGuideLocalLinkClickEventArgs eventArg)
        {
			// Outside listeners get the raw control arguments before the controller gets the
			// repackaged ones.
			if (TaskGuideLocalLinkClickEvent != null)
			{
				TaskGuideLocalLinkClickEvent(sender, eventArg);
			}

			// The repackaged arguments mark this as a local link, which sends the controller down
			// its action switch.
			OnViewEvent(new TaskGuideViewEventArgs(eventArg));
        }
        private void OnUrlLinkClick(object sender, TaskGuideUrlLinkClickEventArgs eventArg)
        {
			if (TaskGuideUrlLinkClickEvent != null)
			{
				TaskGuideUrlLinkClickEvent(sender, eventArg);
			}
            
			// This constructor marks the link as non-local and carries the URL, so the controller
			// opens the URL instead of matching an action.
			OnViewEvent(new TaskGuideViewEventArgs(eventArg));
        }
        #endregion

		#region Public Interface
		#region BaseView Members

		// ================================================================================
		/// <summary>
		///  Overrides the base view.ViewController property to return our view-specific controller
		/// </summary>
		public override ViewController ViewController
		{
            // Null for a view made by the parameterless constructor.
            get { return m_Controller; }
		}

		// ================================================================================
		/// <summary>
		/// Title bar text for the view
		/// </summary>
		public override string ViewTitle
		{
            // The title is the control's caption text, so changing one changes the other.
            get {return m_taskGuideControl.CaptionText;}
            set { m_taskGuideControl.CaptionText = value; }
    	}

		/// <summary>
		/// Determines whether the item title bar is visible
		/// </summary>
		public override bool ViewTitleVisible
		{
			get{return m_taskGuideControl.CaptionVisible;}
			set{m_taskGuideControl.CaptionVisible = value;}
		}
		#endregion


        public TaskGuideModel Model
        {
            get { return m_model; }
        }


        public System.Windows.Forms.ImageList ImageList
        {
            get
            {
                // The image list is stored on the control, so this returns whatever was last
                // assigned there, either by InitializeView or by this setter.
                return m_taskGuideControl.ImageList;
            }
            set
            {
                m_taskGuideControl.ImageList = value;
            }
        }

        /// <summary>
        /// Reset view page definitions and view to initial state (no content)
        /// </summary>
        public void ResetView()
        {
            // An empty page name is the no-content state, the same value InitializeComponent
            // starts with.
            m_taskGuideControl.CurrentPage = string.Empty;
        }

        /// <summary>
        /// Loads the guide pages embedded in the assembly that defines the given module object's
        /// type.
        /// </summary>
        public void AddPages(object module)
        {
            Stream strm = null;
            try
            {
                // Example: for a module whose type is in namespace A.B, the resource looked up is
                // A.B.GuideDefinition.xml in that type's assembly.
                string nameSpace = module.GetType().Namespace;
                string resourceName = string.Format("{0}.{1}", nameSpace, DefinitionFileName);
                // GetManifestResourceStream returns null when no resource has that name, and that
                // null is passed on to the control.
                strm = module.GetType().Assembly.GetManifestResourceStream(resourceName);

                m_taskGuideControl.AddPages(strm);
            }
            catch (Exception ex)
            {
                string errMsg = string.Format(ResMgr.GetString("TGReaderUtility.GetSchemaStream.Error1"), module.GetType().Name);
                // Any failure, including one raised by the control while reading the pages, is
                // rethrown with the original kept as the inner exception.
                throw new ApplicationException(errMsg, ex);
            }

        }

        public void AddElementPages(IocElement element)
        {
            Stream strm = null;

            try
            {
                strm = element.TaskGuideDataStream;
                
                // An element without guide data adds nothing.
                if ( strm != null)
                    m_taskGuideControl.AddPages(strm);
            }
            catch
            {
                // Unlike AddPages, a load failure here is only logged, so a bad element definition
                // leaves the view running without those pages.
                IoLog.Error(String.Format("Task Guide definitions could not be loaded for module {0}", element.GetType().Name), "TaskGuideView.AddElementPages");
            }
        }

        public void SelectPage(string contextName)
        {
			// Expects the name of a page already added; the controller passes the element's task
			// guide state name.
			m_taskGuideControl.CurrentPage = contextName;
        }

        #endregion

        #region EVENTS


		//  Delegate to handle local link event
		//  Defines method signature for the event handler
		public delegate void TGLink_Click(object sender, TaskGuideLocalLinkClickEventArgs eventArg);

		//  Delegate to handle URL link event
		//  Defines method signature for the event handler
		public delegate void TGUrlLink_Click(object sender, TaskGuideUrlLinkClickEventArgs eventArg);

		/// <summary>
		/// This uses the custom event args to return info about the link the user chose,
		/// when the local link is clicked
		/// </summary>
		public event TGLink_Click TaskGuideLocalLinkClickEvent;

		/// <summary>
		/// This uses the custom event args to return info about the link the user chose
		/// when URL link is clicked
		/// </summary>
		public event TGUrlLink_Click TaskGuideUrlLinkClickEvent;

        /// <summary>
        /// Strip the events received from the TaskGuideControl object and 
        /// feed them into an MVC argument which encapsulate the same type of information.
        /// This code shields the MVC controller from any need to understand the specific
        /// type of control this view is using to show User workflow.
        /// </summary>
        /// <param name="sender">the control causing the call</param>
        /// <param name="eventArg">The strongly-typed event argument from the task guide control</param>
        private void m_taskGuideControl_LocalLinkClicked( object sender, TaskGuideLocalLinkClickEventArgs eventArg)
        {
            OnLocalLinkClick(sender, eventArg);
        }

        /// <summary>
        /// Strip the events received from the TaskGuideControl object and 
        /// feed them into an MVC argument which encapsulate the same type of information.
        /// This code shields the MVC controller from any need to understand the specific
        /// type of control this view is using to show User workflow.
        /// </summary>
        /// <param name="sender">the control causing the call</param>
        /// <param name="eventArg">The strongly-typed event argument from the task guide control</param>
        private void m_taskGuideControl_UrlLinkClicked(object sender, TaskGuideUrlLinkClickEventArgs eventArg)
        {
            OnUrlLinkClick(sender, eventArg);
        }

        /// <summary>
        /// Forward the close button click of the TaskGuideControl object
        /// to the listeners of the view close event.
        /// </summary>
        /// <param name="sender">the control causing the call</param>
        /// <param name="e">The event argument from the task guide control</param>
        private void m_taskGuideControl_CloseButtonClicked(object sender, EventArgs e)
        {
			// Nothing happens when no one has subscribed. The controller subscribes in its
			// constructor and turns this into a close application event.
			if (TGViewCloseEvent != null)
			{
				TGViewCloseEvent(sender, e);
			}
        }

        /// <summary>
        /// When TaskGuideControl event from UI code telling us to load the specific page
        /// </summary>
        /// <param name="sender">The control causing the delegate call</param>
        /// <param name="e">The MVC event args for the TG state to load</param>
        private void m_taskGuideControl_LoadPage(object sender, EventArgs e)
        {
            // Pages are loaded on demand for the current model element when the control asks for a
            // page; if no element has been synced yet, nothing is loaded.
            IocElement element = this.Model.Element;

            if (element == null)
                return;

            AddElementPages(element);
        }


		/// <summary>
		/// This is a standard event the main app looks for to determine when the user has 
		/// closed this view (clicked the X).  
		/// </summary>
		public event EventHandler TGViewCloseEvent;
       
        #endregion EVENTS

    }

	/// <summary>
	/// View event arguments describing a link the user clicked in the task guide
	/// </summary>
    public class TaskGuideViewEventArgs : ViewEventArgs
    {
        #region VARIABLES
        /// <summary>
        /// These defaults stay in place when a constructor gets a null argument, giving an empty
        /// action on a local link, which the controller ignores.
        /// </summary>
        private string m_action = String.Empty;
        private string m_helpTopic = String.Empty;
        private HelpType m_helpContext = HelpType.Context; 
        private string m_url = String.Empty;
        /// <summary>
        /// Stays minus one until a link supplies its item number.
        /// </summary>
        private int m_itemNumber = -1;
        private bool m_isLocalLink = true;
        #endregion VARIABLES

		/// <summary>
		/// Marshal call from internal event arg to view event argument MVC
		/// - Exploding the proper parameters of the TGControlEvent into the more generic
		/// view event argument so that controller can be called from a family of views
		/// </summary>
		/// <param name="args">
		/// Event args from View, representing params 
		/// from TGLocalLinkClickEvent</param>
        public TaskGuideViewEventArgs(TaskGuideLocalLinkClickEventArgs args)
        {
            // A null argument leaves every default in place.
            if (args == null)
                return;
            
            // The action's string form is what the controller's switch matches on, so these names
            // must equal its case labels.
            m_action = args.Action.ToString();          
            this.m_helpContext = args.HelpKind;
            this.m_helpTopic = args.HelpTopic;
            this.m_itemNumber = args.ItemNumber;
		}

		/// <summary>
		/// Marshal call to view contoller
		/// - Exploding the proper parameters of the TGControlEvent into the more generic
		/// view event argument so that controller can be called from a family of views
		/// </summary>
		/// <param name="args">
		/// Event args from View, representing params 
		/// from TGUrlLinkClickEvent</param>
        public TaskGuideViewEventArgs(TaskGuideUrlLinkClickEventArgs args)
        {
            if (args == null)
                return;

            m_action = args.Action.ToString();          
            this.m_helpContext = args.HelpKind;
            this.m_helpTopic = args.HelpTopic;
            this.m_itemNumber = args.ItemNumber;
            // Only URL links clear this flag, and the flag decides which branch the controller
            // takes.
            m_isLocalLink = false;
            m_url = args.Url;
		}

        #region PROPERTIES
		/// <summary>
		/// In case we need to differentiate a local link from a URL link
		/// </summary>
		public bool IsLocalLink {get { return m_isLocalLink; } }

		/// <summary>
		/// Local link action, if the link was a local link
		/// </summary>
        public string ActionName
        {
            get{return m_action;}
        }
		/// <summary>
		/// Local link help topic
		/// </summary>
		public string HelpTopic 
		{
			get{ return m_helpTopic; }
		}
		/// <summary>
		/// Local link help context ID
		/// </summary>
		public HelpType HelpContext
		{
			get{ return m_helpContext; }
		}
		/// <summary>
		/// Local link HTML element ID
		/// </summary>
        public int ItemNumber 
        {
            get{return m_itemNumber;}
        }
		/// <summary>
		/// URL link - the URL to be opened
		/// </summary>
        public string Url 
        {
            get{return m_url;}
        }
        #endregion PROPERTIES

    }
}
