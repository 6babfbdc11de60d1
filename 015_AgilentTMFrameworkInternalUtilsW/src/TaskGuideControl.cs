/*
 * Page definitions are read from XML, either by a hand-written XmlTextReader pass or by
 * schema-validated XmlSerializer, into a hashtable keyed by page name. Every page change, whether
 * from CurrentPage, Back, Forward, the page menu or the selection dialog, goes through
 * SelectCurrentContextPage. That method returns the old page's item controls to per-type caches,
 * and LayoutControls then rebuilds the new page from those caches inside m_taskPanel. LayoutHeader
 * sizes the caption strip and places m_taskPanel beneath it, so it has to run before
 * LayoutControls or AdjustControls, which both read the panel's width. Two stacks hold back and
 * forward history. State items registered through AddStateItem show or hide links by their Matches
 * result and re-flow the page whenever a value changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Represents a user control that will display task guide data.
	/// </summary>
	public class TaskGuideControl : System.Windows.Forms.UserControl
	{
		#region Constants

		/// <summary>
		/// The initial default Caption text displayed.
		/// </summary>
		private const string			c_title						= "Task Guide";

		/// <summary>
		/// Schema file name embedded resource stream.
		/// </summary>
		private const string			c_schemaFileName			= "GuideDefinition.xsd";

		/// <summary>
		/// Definition file name embedded resource stream.
		/// </summary>
		private const string			c_definitionFileName		= "GuideDefinition.xml";

		/// <summary>
		/// Number of pixels to pad from the top on the very first control.
		/// </summary>
		private const int				c_firstControlVerticalOffset= 4;

		/// <summary>
		/// Number of pixels to separate a header from the other controls above and below it.
		/// </summary>
		private const int				c_headerVerticalOffset		= 5;

		/// <summary>
		/// Number of pixels to separate a label from the other controls above and below it.
		/// </summary>
		private const int				c_labelVerticalOffset		= 2;

		/// <summary>
		/// Number of pixels to separate a local or universal resource locator link from the other controls above and below it.
		/// </summary>
		private const int				c_linkVerticalOffset		= 2;

		/// <summary>
		/// The number of pixels to use for the X axis when setting the horizontal position for a header control.
		/// </summary>
		private const int				c_headerHorizontalOffset	= 2;

		/// <summary>
		/// The number of pixels to use for the X axis when setting the horizontal position for a label control.
		/// </summary>
		private const int				c_labelHorizontalOffset		= 2;

		/// <summary>
		/// The number of pixels to use for the X axis when setting the horizontal position for a link control.
		/// </summary>
		private const int				c_linkHorizontalOffset		= 2;

		/// <summary>
		/// The number of pixels of padding to add to the right of task page labels and links to assist
		/// with auto-scroll functionality.
		/// </summary>
		private const int				c_widthScrollPad			= 5;
		#endregion

		#region Instance Variables

		/// <summary>
		/// History stack of pages that can be navigated backwards to.
		/// </summary>
		private Stack					m_backPageStack;

		/// <summary>
		/// History stack of pages that can be navigated forwards to.
		/// </summary>
		private Stack					m_forwardPageStack;
		

		/// <summary>
		/// List of visible controls on the current task guide page.
		/// </summary>
		private ArrayList				m_activeControls;

		/// <summary>
		/// List of TaskGuideStateItem objects that are applied to the task guide control.
		/// </summary>
		private ArrayList				m_stateItems				= null;

		/// <summary>
		/// Collection of header controls (ready to be reused).
		/// </summary>
		private ArrayList				m_headerCache;

		/// <summary>
		/// Collection of label controls (ready to be reused).
		/// </summary>
		private ArrayList				m_labelCache;

		/// <summary>
		/// Collection of local link controls (ready to be reused).
		/// </summary>
		private ArrayList				m_localLinkCache;

		/// <summary>
		/// Collection of universal resource locator link controls (ready to be reused).
		/// </summary>
		private ArrayList				m_urlLinkCache;

		/// <summary>
		/// Set by the minimum size required to display the current caption.
		/// </summary>
		private int						m_minimumCaptionLabelWidth	= 0;

		/// <summary>
		/// object to hold caption pen Forecolor.
		/// </summary>
		private Pen						m_captionForePen = null;

		/// <summary>
		/// Object to hold caption pen.Backcolor.
		/// </summary>
		private Pen						m_captionBackPen = null;

		/// <summary>
		/// Font to use for headers.
		/// </summary>
		private Font					m_headerFont;

		/// <summary>
		/// Color to use for headers.
		/// </summary>
		private Color					m_headerColor;

		/// <summary>
		/// Font to use for labels.
		/// </summary>
		private Font					m_labelFont;

		/// <summary>
		/// Color to use for labels.
		/// </summary>
		private Color					m_labelColor;

		/// <summary>
		/// Font to use for local links.
		/// </summary>
		private Font					m_localLinkFont;

		/// <summary>
		/// Color to use for local links.
		/// </summary>
		private Color					m_localLinkColor;

		/// <summary>
		/// Font to use for universal resource locator (URL) links.
		/// </summary>
		private Font					m_urlLinkFont;

		/// <summary>
		/// Color to use for universal resource locator (URL) links.
		/// </summary>
		private Color					m_urlLinkColor;
		/// <summary>
		/// This field manages the task guide close button.
		/// </summary>
		private Button					m_closeTaskGuideButton;
		/// <summary>
		/// Designer-created child controls. The caption label and close button form the top strip,
		/// m_pageNavigatorPanel holds the page-selection toolbar and the back/forward toolbar, and
		/// m_taskPanel is the scrolling area that hosts every page item control.
		/// </summary>
		private Label					m_captionLabel;
		private System.Windows.Forms.ToolTip m_toolTip;
		private Panel					m_pageNavigatorPanel;
		private ContextMenu				m_pageMenu;
		private ImageList				m_pageNavigatorImageList;
		private ToolBar					m_pageToolBar;
		private ToolBar					m_navigationToolBar;
		private ToolBarButton			m_backPageButton;
		private ToolBarButton			m_forwardPageButton;
		private ToolBarButton			m_taskPageButton;
		private Panel					m_taskPanel;

		/// <summary>
		/// Backing values for the display properties. LayoutHeader reads these flags, not the child
		/// controls' own Visible values, to decide what the caption strip shows and where
		/// m_taskPanel starts.
		/// </summary>
		private bool					m_captionVisible			= true;
		private Color					m_captionBorderColor		= SystemColors.ActiveCaptionText;
		private BorderStyle				m_captionBorderStyle		= BorderStyle.None;
		private bool					m_pageNavigatorVisible		= true;

		/// <summary>
		/// Tool tip texts are kept apart from the buttons because ClearPage wipes every tip on each
		/// page change and then restores the button tips from these fields when m_showToolTips is
		/// true.
		/// </summary>
		private string					m_closeButtonToolTipText	= string.Empty;
		private string					m_taskButtonToolTipText		= string.Empty;
		private string					m_backButtonToolTipText		= string.Empty;
		private string					m_forwardButtonToolTipText	= string.Empty;

		private bool					m_closeButtonVisible		= true;

		/// <summary>
		/// Set by the close button's MouseEnter and MouseLeave handlers. CloseTaskGuideButton_Paint
		/// skips drawing the outer frame while it is true.
		/// </summary>
		private bool					m_mouseOverClose			= false;
		/// <summary>
		/// Base caption text. UpdateCaption combines it with the current page name when
		/// m_decorateCaption is true, and shows it alone otherwise.
		/// </summary>
		private string					m_captionText				= c_title;
		private bool					m_decorateCaption			= true;

		/// <summary>
		/// Read when tips are assigned: in ClearPage for the buttons, in the link builders for link
		/// controls, and in the tip text property setters. Changing it does not reapply tips to
		/// controls already shown.
		/// </summary>
		private bool					m_showToolTips				= true;

		/// <summary>
		/// Collection of context pages that have been defined.
		/// </summary>
		private Hashtable				m_contextPages				= null;

		/// <summary>
		/// Name of the task guide page that is currently displayed.
		/// </summary>
		private string					m_currentPageName			= string.Empty;

		/// <summary>
		/// XML Schema collection for validating xml data.
		/// </summary>
		private XmlSchemaCollection		m_schemaCollection			= null;

		/// <summary>
		/// List of images that will be used to provide icons for the task guide links.
		/// </summary>
		private ImageList				m_imageList					= null;

		/// <summary>
		/// Collection of names used to identify elements in the imageList.
		/// </summary>
		private string[]				m_imageNames				= null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new task guide and initializes the pages using an embedded task guide xml definition file.
		/// </summary>
		public TaskGuideControl()
		{
			// Initialize runs first so the stacks, lists, caches and fonts exist before
			// InitializeComponent sets Size, which raises OnResize and reaches AdjustControls.
			Initialize();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent, because it copies the designer's tip texts from the
			// buttons and the ToolTip component that InitializeComponent creates.
			InitializeToolTips();
			// A null stream loads no pages, so only the caption strip is laid out and the task
			// panel stays empty until AddPages is called.
			InitializePages(null, false);
		}

		/// <summary>
		/// Creates a new task guide and initializes the pages using a task guide xml definition contained in a stream.
		/// </summary>
		/// <param name="dataStream">Contains the task guide definition.</param>
		public TaskGuideControl(Stream dataStream)
		{
			Initialize();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeToolTips();

			// The check runs after InitializeComponent, so the child controls already exist when
			// the exception is thrown.
			if (dataStream == null)
			{
				throw new ArgumentNullException("dataStream");
			}

			InitializePages(dataStream, false);
		}

		/// <summary>
		/// Creates a new task guide and initializes the pages using a task guide xml definition contained in a stream.
		/// </summary>
		/// <param name="dataStream">Contains the task guide definition.</param>
		/// <param name="validating">Turns on or off the validating xml reader.  Provides for increased flexibility, increased debugging capabilities.</param>
		public TaskGuideControl(Stream dataStream, bool validating)
		{
			Initialize();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeToolTips();

			if (dataStream == null)
			{
				throw new ArgumentNullException("dataStream");
			}

			// With validating true, pages are read through the embedded schema and XmlSerializer
			// instead of the hand-written reader.
			InitializePages(dataStream, validating);
		}

		/// <summary>
		/// Initializes instance variables that do not require a stream resource.
		/// </summary>
		private void Initialize()
		{
			// Repeats the field initializer values so every constructor starts from the same state
			// before any designer code or event runs.
			m_captionVisible		= true;

			m_captionBorderColor	= SystemColors.ActiveCaptionText;
			m_captionBorderStyle	= BorderStyle.None;

			m_pageNavigatorVisible = true;

			// Each stack holds page names, with the most recently pushed name on top. BackPage and
			// ForwardPage read the top with Peek.
			m_backPageStack			= new Stack();
			m_forwardPageStack		= new Stack();

			m_closeButtonVisible	= true;
			m_captionForePen	= null;
			m_captionBackPen		= null;

			// Default item fonts and colors. The item builders apply them when a page is built,
			// and the matching public properties replace them.
			m_headerFont			= new Font( "Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
			m_headerColor			= SystemColors.ControlText;

			m_labelFont				= new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			m_labelColor			= SystemColors.ControlText;

			m_localLinkFont			= new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			m_localLinkColor		= Color.Blue;

			m_urlLinkFont			= new Font( "Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			m_urlLinkColor			= Color.Blue;

			// Holds the current page's item controls in the order of the page's items.
			// FindIndexOfControl reports positions in this list to link click handlers.
			m_activeControls		= new ArrayList();
			m_stateItems			= new ArrayList();
			m_contextPages			= new Hashtable();
			m_currentPageName		= string.Empty;

			// Per-type pools of hidden controls that already sit in m_taskPanel. ClearPage fills
			// them and the New...Control builders take from their ends, so page changes reuse
			// controls instead of creating new ones.
			m_headerCache			= new ArrayList();
			m_labelCache			= new ArrayList();
			m_localLinkCache		= new ArrayList();
			m_urlLinkCache			= new ArrayList();
		}

		/// <summary>
		/// Initalizes resources that require an assigned stream.
		/// </summary>
		/// <param name="dataStream"></param>
		/// <param name="validating"></param>
		private void InitializePages(Stream dataStream, bool validating)
		{
			// Any failure while reading the definition is swallowed and the page table emptied, so
			// a bad stream gives an empty guide instead of a constructor exception. LoadPageMenu
			// is skipped in that case.
			try
			{
				if (dataStream!= null)
				{
					AddPages(dataStream, validating);
				}
			}
			catch
			{
				m_contextPages.Clear();
			}

			// Suspend layout
			this.SuspendLayout();
			try
			{
				// LayoutHeader sets m_taskPanel's position and size, and LayoutControls then reads
				// that panel's client width to size the items, so the order matters.
				LayoutHeader();
				LayoutControls();
			}
			finally
			{
				// Resume Layout
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// Initialize tool tip text based on the initial task guide values.
		/// </summary>
		private void InitializeToolTips()
		{
			// Captures the tip texts the designer assigned so the tip text properties start with
			// those values and ClearPage can restore them later.
			m_showToolTips = true;
			m_closeButtonToolTipText	= m_toolTip.GetToolTip( m_closeTaskGuideButton);
			m_taskButtonToolTipText		= m_taskPageButton.ToolTipText;
			m_backButtonToolTipText		= m_backPageButton.ToolTipText;
			m_forwardButtonToolTipText	= m_forwardPageButton.ToolTipText;
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Disposes the cached caption pens. ClearContent then empties pages and history,
				// which raises the page-changed events for any non-empty stack. ClearStateItems
				// detaches StateValueChanged so the state items no longer hold this control
				// through their events.
				this.ReleasePens();

				if(components != null)
					components.Dispose();

				ClearContent();
				ClearStateItems();
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaskGuideControl));
			this.m_closeTaskGuideButton = new System.Windows.Forms.Button();
			this.m_captionLabel = new System.Windows.Forms.Label();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_pageToolBar = new System.Windows.Forms.ToolBar();
			this.m_taskPageButton = new System.Windows.Forms.ToolBarButton();
			this.m_pageMenu = new System.Windows.Forms.ContextMenu();
			this.m_pageNavigatorImageList = new System.Windows.Forms.ImageList(this.components);
			this.m_pageNavigatorPanel = new System.Windows.Forms.Panel();
			this.m_navigationToolBar = new System.Windows.Forms.ToolBar();
			this.m_backPageButton = new System.Windows.Forms.ToolBarButton();
			this.m_forwardPageButton = new System.Windows.Forms.ToolBarButton();
			this.m_taskPanel = new System.Windows.Forms.Panel();
			this.m_pageNavigatorPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_closeTaskGuideButton
			// 
			this.m_closeTaskGuideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_closeTaskGuideButton.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.m_closeTaskGuideButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_closeTaskGuideButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_closeTaskGuideButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_closeTaskGuideButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_closeTaskGuideButton.Location = new System.Drawing.Point(232, 4);
			this.m_closeTaskGuideButton.Name = "m_closeTaskGuideButton";
			this.m_closeTaskGuideButton.Size = new System.Drawing.Size(18, 18);
			this.m_closeTaskGuideButton.TabIndex = 4;
			this.m_toolTip.SetToolTip(this.m_closeTaskGuideButton, "Click to close the task guide");
			this.m_closeTaskGuideButton.Click += new System.EventHandler(this.CloseButton_Click);
			this.m_closeTaskGuideButton.Paint += new System.Windows.Forms.PaintEventHandler(this.CloseTaskGuideButton_Paint);
			this.m_closeTaskGuideButton.MouseEnter += new System.EventHandler(this.CloseTaskGuideButton_MouseEnter);
			this.m_closeTaskGuideButton.MouseLeave += new System.EventHandler(this.CloseTaskGuideButton_MouseLeave);
			// 
			// m_captionLabel
			// 
			this.m_captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_captionLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.m_captionLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_captionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_captionLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_captionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_captionLabel.Location = new System.Drawing.Point(0, 0);
			this.m_captionLabel.Name = "m_captionLabel";
			this.m_captionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_captionLabel.Size = new System.Drawing.Size(256, 24);
			this.m_captionLabel.TabIndex = 0;
			this.m_captionLabel.Text = "Task Guide";
			this.m_captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_captionLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CaptionLabel_Paint);
			// 
			// m_toolTip
			// 
			this.m_toolTip.ShowAlways = true;
			// 
			// m_pageToolBar
			// 
			this.m_pageToolBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.m_pageToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.m_pageToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.m_taskPageButton});
			this.m_pageToolBar.ButtonSize = new System.Drawing.Size(20, 20);
			this.m_pageToolBar.Divider = false;
			this.m_pageToolBar.Dock = System.Windows.Forms.DockStyle.None;
			this.m_pageToolBar.DropDownArrows = true;
			this.m_pageToolBar.ImageList = this.m_pageNavigatorImageList;
			this.m_pageToolBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_pageToolBar.Location = new System.Drawing.Point(0, 0);
			this.m_pageToolBar.Name = "m_pageToolBar";
			this.m_pageToolBar.ShowToolTips = true;
			this.m_pageToolBar.Size = new System.Drawing.Size(72, 26);
			this.m_pageToolBar.TabIndex = 2;
			this.m_pageToolBar.TabStop = true;
			this.m_pageToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.m_toolTip.SetToolTip(this.m_pageToolBar, "Select task guide page");
			this.m_pageToolBar.Wrappable = false;
			this.m_pageToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
			// 
			// m_taskPageButton
			// 
			this.m_taskPageButton.DropDownMenu = this.m_pageMenu;
			this.m_taskPageButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.m_taskPageButton.Text = "Task";
			this.m_taskPageButton.ToolTipText = "Click to select task page";
			// 
			// m_pageMenu
			// 
			this.m_pageMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// m_pageNavigatorImageList
			// 
			this.m_pageNavigatorImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.m_pageNavigatorImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.m_pageNavigatorImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_pageNavigatorImageList.ImageStream")));
			this.m_pageNavigatorImageList.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(0)), ((System.Byte)(254)));
			// 
			// m_pageNavigatorPanel
			// 
			this.m_pageNavigatorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_pageNavigatorPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.m_pageNavigatorPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.m_navigationToolBar,
																							   this.m_pageToolBar});
			this.m_pageNavigatorPanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_pageNavigatorPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_pageNavigatorPanel.Location = new System.Drawing.Point(112, 0);
			this.m_pageNavigatorPanel.Name = "m_pageNavigatorPanel";
			this.m_pageNavigatorPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_pageNavigatorPanel.Size = new System.Drawing.Size(120, 24);
			this.m_pageNavigatorPanel.TabIndex = 1;
			this.m_pageNavigatorPanel.Visible = false;
			// 
			// m_navigationToolBar
			// 
			this.m_navigationToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.m_navigationToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																									this.m_backPageButton,
																									this.m_forwardPageButton});
			this.m_navigationToolBar.ButtonSize = new System.Drawing.Size(20, 20);
			this.m_navigationToolBar.Divider = false;
			this.m_navigationToolBar.Dock = System.Windows.Forms.DockStyle.None;
			this.m_navigationToolBar.DropDownArrows = true;
			this.m_navigationToolBar.ImageList = this.m_pageNavigatorImageList;
			this.m_navigationToolBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_navigationToolBar.Location = new System.Drawing.Point(72, 0);
			this.m_navigationToolBar.Name = "m_navigationToolBar";
			this.m_navigationToolBar.ShowToolTips = true;
			this.m_navigationToolBar.Size = new System.Drawing.Size(48, 26);
			this.m_navigationToolBar.TabIndex = 3;
			this.m_navigationToolBar.TabStop = true;
			this.m_navigationToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.m_navigationToolBar_ButtonClick);
			// 
			// m_backPageButton
			// 
			this.m_backPageButton.ImageIndex = 1;
			this.m_backPageButton.ToolTipText = "Click arrow for previous task page";
			// 
			// m_forwardPageButton
			// 
			this.m_forwardPageButton.ImageIndex = 0;
			this.m_forwardPageButton.ToolTipText = "Click arrow for next task page";
			// 
			// m_taskPanel
			// 
			this.m_taskPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_taskPanel.AutoScroll = true;
			this.m_taskPanel.AutoScrollMinSize = new System.Drawing.Size(150, 0);
			this.m_taskPanel.Location = new System.Drawing.Point(0, 24);
			this.m_taskPanel.Name = "m_taskPanel";
			this.m_taskPanel.Size = new System.Drawing.Size(256, 368);
			this.m_taskPanel.TabIndex = 5;
			// 
			// TaskGuideControl
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.m_pageNavigatorPanel);
			this.Controls.Add(this.m_closeTaskGuideButton);
			this.Controls.Add(this.m_captionLabel);
			this.Controls.Add(this.m_taskPanel);
			this.Name = "TaskGuideControl";
			this.Size = new System.Drawing.Size(256, 392);
			this.Load += new System.EventHandler(this.TaskGuideControl_Load);
			this.m_pageNavigatorPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets whether a tool tip will be shown for a control or button in a task guide page.
		/// </summary>
		[
		Category("Behavior"),
		Browsable(true),
		DefaultValue(true),
		Description("Indicates whether tool tips will be shown.")
		]
		public bool ShowToolTips
		{
			get
			{
				return m_showToolTips;
			}
			set
			{
				// Only the flag changes here. Tips already on screen stay as they are until
				// ClearPage runs on the next page change or the link builders run again.
				if ( m_showToolTips != value )
				{
					m_showToolTips = value;
					OnShowToolTipsChanged( new EventArgs());
				}
			}
		} // end property ShowToolTips

		/// <summary>
		/// Event is raised when the ShowToolTips property is changed.
		/// </summary>
		[
		Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ShowToolTips property on the task guide changes.")
		]
		public event EventHandler ShowToolTipsChanged;

		/// <summary>
		/// Provides a way to raise the ShowToolTipsChanged event from outside this class.
		/// </summary>
		/// <param name="e">Event argument object.</param>
		protected virtual void OnShowToolTipsChanged(EventArgs e)
		{
			if ( ShowToolTipsChanged != null )
			{
				ShowToolTipsChanged(this, e);
			}
		} // end event ShowToolTipsChanged

		#region Task Guide Display Properties

		/// <summary>
		/// Gets or sets whether the caption is show or hidden.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue(true),
		Description("Indicates whether the top caption is visible.")]
		public bool CaptionVisible
		{
			get
			{
				return m_captionVisible;
			}
			set
			{
				// Hiding or showing the caption changes where m_taskPanel starts, so the header is
				// laid out again and the current items are re-flowed to the new width.
				if( m_captionVisible != value )
				{
					this.m_captionVisible = value;
					LayoutHeader();
					AdjustControls();

					OnCaptionVisibleChanged(new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionVisible property on the task guide changes.")]
		public event EventHandler CaptionVisibleChanged;

		/// <summary>
		/// Event is raised when the CaptionVisible property is changed.
		/// </summary>
		protected virtual void OnCaptionVisibleChanged(EventArgs e)
		{
			if ( CaptionVisibleChanged != null )
			{
				CaptionVisibleChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the caption border is visible.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(BorderStyle.None),
		Description("Indicates the border style for the caption area of the task guide")]
		public BorderStyle CaptionBorderStyle
		{
			get
			{
				return m_captionBorderStyle;
			}
			set
			{
				if ( m_captionBorderStyle != value )
				{
					m_captionBorderStyle = value;
					// FixedSingle is not passed to the label. Instead, CaptionLabel_Paint draws a
					// one-pixel outline in m_captionBorderColor. Other styles such as Fixed3D are
					// handed to the label directly.
					if ( (m_captionBorderStyle == BorderStyle.None) || (m_captionBorderStyle == BorderStyle.FixedSingle) )
					{
						m_captionLabel.BorderStyle = BorderStyle.None;
					}
					else
					{
						m_captionLabel.BorderStyle = m_captionBorderStyle;
					}

					m_captionLabel.Invalidate();
					OnCaptionBorderStyleChanged ( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionBorderStyle property on the task guide.")]
		public event EventHandler CaptionBorderStyleChanged;

		/// <summary>
		/// Event is raised when the CaptionBorderStyle property is changed.
		/// </summary>
		protected virtual void OnCaptionBorderStyleChanged(EventArgs e)
		{
			if ( CaptionBorderStyleChanged != null )
			{
				CaptionBorderStyleChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets whether the page navigator is visible.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue(true),
		Description("Indicates whether the page selector is visible.")]
		public bool NavigatorVisible
		{
			get
			{
				return this.m_pageNavigatorVisible;
			}
			set
			{
				// The navigator panel's visibility is one of the inputs LayoutHeader uses to
				// choose the top of m_taskPanel, so the header and items are laid out again.
				if( this.m_pageNavigatorVisible != value)
				{
					this.m_pageNavigatorVisible = value;
					LayoutHeader();
					AdjustControls();

					OnPageNavigatorVisibleChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the PageNavigatorVisible property on the task guide changes.")]
		public event EventHandler PageNavigatorVisibleChanged;

		/// <summary>
		/// Event is raised when the PageNavigatorVisible property is changed.
		/// </summary>
		protected virtual void OnPageNavigatorVisibleChanged(EventArgs e)
		{
			if ( PageNavigatorVisibleChanged != null )
			{
				PageNavigatorVisibleChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the text displayed for the back button's tool tip.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue("Click arrow for previous task"),
		Description("Specifies the back button tool tip text used when ShowToolTips is true.")]
		public string BackButtonToolTipText
		{
			get
			{
				return m_backButtonToolTipText;
			}
			set
			{
				// Null is rejected, but an empty string is accepted; UpdateNavigationButtonState
				// writes an empty string when the back stack is empty. The button's text changes
				// only while tips are on, otherwise the value is kept for ClearPage to apply.
				if ( value == null ) throw new ArgumentNullException("NavigatorToolTipText");
				if ( this.m_backButtonToolTipText != value )
				{
					// UpdateNavigationButtonState sets this property on every history update, so
					// BackButtonToolTipTextChanged fires whenever the back page name changes.
					this.m_backButtonToolTipText = value;
					if ( this.m_showToolTips == true )
					{
						m_backPageButton.ToolTipText = this.m_backButtonToolTipText;
					}

					OnBackButtonToolTipTextChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the BackButtonToolTipText property on the task guide changes.")]
		public event EventHandler BackButtonToolTipTextChanged;

		/// <summary>
		/// Event is raised when the BackButtonToolTipText property is changed.
		/// </summary>
		protected virtual void OnBackButtonToolTipTextChanged(EventArgs e)
		{
			if ( BackButtonToolTipTextChanged != null )
			{
				BackButtonToolTipTextChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the text displayed for the forward button's tool tip.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue("Click arrow for next task"),
		Description("Specifies the forward button tool tip text used when ShowToolTips is true.")]
		public string ForwardButtonToolTipText
		{
			get
			{
				return m_forwardButtonToolTipText;
			}
			set
			{
				// Same pattern as the back tip: null is rejected, the text reaches the button only
				// while tips are on, and UpdateNavigationButtonState rewrites it after each
				// navigation.
				if ( value == null ) throw new ArgumentNullException("NavigatorToolTipText");
				if ( this.m_forwardButtonToolTipText != value )
				{
					this.m_forwardButtonToolTipText = value;
					if ( this.m_showToolTips == true )
					{
						m_forwardPageButton.ToolTipText = this.m_forwardButtonToolTipText;
					}

					OnForwardButtonToolTipTextChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the ForwardButtonToolTipText property on the task guide changes.")]
		public event EventHandler ForwardButtonToolTipTextChanged;

		/// <summary>
		/// Event is raised when the ForwardButtonToolTipText property is changed.
		/// </summary>
		protected virtual void OnForwardButtonToolTipTextChanged(EventArgs e)
		{
			if ( ForwardButtonToolTipTextChanged != null )
			{
				ForwardButtonToolTipTextChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the text displayed for the task button's tool tip.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue("Click to select task page"),
		Description("Specifies the task button tool tip text used when ShowToolTips is true.")]
		public string TaskButtonToolTipText
		{
			get
			{
				return m_taskButtonToolTipText;
			}
			set
			{
				// The task button's tip is changed only here and restored by ClearPage. Null is
				// rejected.
				if ( value == null ) throw new ArgumentNullException("NavigatorToolTipText");
				if ( this.m_taskButtonToolTipText != value )
				{
					this.m_taskButtonToolTipText = value;
					if ( this.m_showToolTips == true )
					{
						m_taskPageButton.ToolTipText = this.m_taskButtonToolTipText;
					}

					OnTaskButtonToolTipTextChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the TaskButtonToolTipText property on the task guide changes.")]
		public event EventHandler TaskButtonToolTipTextChanged;

		/// <summary>
		/// Event is raised when the TaskButtonToolTipText property is changed.
		/// </summary>
		protected virtual void OnTaskButtonToolTipTextChanged(EventArgs e)
		{
			if ( TaskButtonToolTipTextChanged != null )
			{
				TaskButtonToolTipTextChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the text displayed for the close button's tool tip.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue("Click to close the task guide"),
		Description("Specifies the close button tool tip text used when ShowToolTips is true.")]
		public string CloseButtonToolTipText
		{
			get
			{
				return m_closeButtonToolTipText;
			}
			set
			{
				// The close button's tip lives on the ToolTip component, not on the button. When
				// tips are off the text is only stored, and ClearPage applies it later if tips are
				// turned back on.
				if ( value == null ) throw new ArgumentNullException("CloseButtonToolTipText");
				if ( this.m_closeButtonToolTipText != value )
				{
					this.m_closeButtonToolTipText = value;
					if ( m_showToolTips == true )
					{
						m_toolTip.SetToolTip( this.m_closeTaskGuideButton, this.m_closeButtonToolTipText);
					}

					OnCloseButtonToolTipTextChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CloseButtonToolTipText property on the task guide changes.")]
		public event EventHandler CloseButtonToolTipTextChanged;

		/// <summary>
		/// Event is raised when the CloseButtonToolTipText property is changed.
		/// </summary>
		protected virtual void OnCloseButtonToolTipTextChanged(EventArgs e)
		{
			if ( CloseButtonToolTipTextChanged != null )
			{
				CloseButtonToolTipTextChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets whether the close button is visible.
		/// </summary>
		[ Category("Display"),
		Browsable(true),
		DefaultValue(true),
		Description("Indicates whether the close button is visible.")]
		public bool CloseButtonVisible
		{
			get
			{
				return this.m_closeButtonVisible;
			}
			set
			{
				// Besides showing or hiding the button, this changes the width LayoutHeader gives
				// the navigator panel. With the close button visible, the panel ends buttonSize
				// pixels further left.
				if( this.m_closeButtonVisible != value)
				{
					this.m_closeButtonVisible = value;
					LayoutHeader();
					AdjustControls();

					OnCloseButtonVisibleChanged(new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CloseButtonVisible property on the task guide changes.")]
		public event EventHandler CloseButtonVisibleChanged;

		/// <summary>
		/// Event is raised when the CloseButtonVisible property is changed.
		/// </summary>
		protected virtual void OnCloseButtonVisibleChanged(EventArgs e)
		{
			if ( CloseButtonVisibleChanged != null )
			{
				CloseButtonVisibleChanged(this, e);
			}
		}

		#endregion

		#region Caption display properties

		/// <summary>
		/// Gets or sets the font used for the caption area.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(typeof(Font),"Microsoft Sans Serif, 8.25pt, style=Bold"),
		Description("Indicates the Font used for the top caption.")]
		public Font CaptionFont
		{
			get
			{
				return m_captionLabel.Font;
			}
			set
			{
				// The navigator panel and page toolbar get a regular-style font of the same family
				// and size, so only the caption itself can be bold. LayoutHeader then measures the
				// label again, because the caption height is derived from the font's text height.
				if ( !m_captionLabel.Font.Equals(value))
				{
					m_captionLabel.Font = value;
					this.m_pageNavigatorPanel.Font = new Font(value.FontFamily, value.SizeInPoints, FontStyle.Regular, GraphicsUnit.Point);
					this.m_pageToolBar.Font = new Font(value.FontFamily, value.SizeInPoints, FontStyle.Regular, GraphicsUnit.Point);
					LayoutHeader();
					AdjustControls();
					OnCaptionFontChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionFont property on the task guide changes.")]
		public event EventHandler CaptionFontChanged;

		/// <summary>
		/// Event is raised when the CaptionFont property is changed.
		/// </summary>
		protected virtual void OnCaptionFontChanged(EventArgs e)
		{
			if ( CaptionFontChanged != null )
			{
				CaptionFontChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the color of the caption area.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"ActiveCaption"),
		Description("Indicates the background color of the top caption area")]
		public Color CaptionBackColor
		{
			get
			{
				return m_captionLabel.BackColor;
			}
			set
			{
				// Colors are compared by ARGB value, so a named color and an unnamed color with
				// the same components count as unchanged. The whole top strip takes the new color,
				// and ReleasePens drops the cached back pen so CaptionBackPen builds a pen with
				// the new color at the next paint.
				if(m_captionLabel.BackColor.ToArgb() != value.ToArgb() )
				{
					m_captionLabel.BackColor = value;
					this.m_pageNavigatorPanel.BackColor = this.CaptionBackColor;
					this.m_pageToolBar.BackColor = this.CaptionBackColor;
					this.m_navigationToolBar.BackColor = this.CaptionBackColor;
					this.m_closeTaskGuideButton.BackColor = this.CaptionBackColor;
					ReleasePens();
					m_captionLabel.Invalidate();
					OnCaptionBackColorChanged( new EventArgs() );
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionBackColor property on the task guide changes.")]
		public event EventHandler CaptionBackColorChanged;

		/// <summary>
		/// Event is raised when the CaptionBackColor property is Changed.
		/// </summary>
		protected virtual void OnCaptionBackColorChanged(EventArgs e)
		{
			if ( CaptionBackColorChanged != null )
			{
				CaptionBackColorChanged(this, e);
			}
		}


		/// <summary>
		/// Gets or sets the foreground text color of the caption area.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"ActiveCaptionText"),
		Description("Indicates the foreground color of the top caption area.")]
		public Color CaptionForeColor
		{
			get
			{
				return m_captionLabel.ForeColor;
			}
			set
			{
				if(m_captionLabel.ForeColor.ToArgb() != value.ToArgb() )
				{
					m_captionLabel.ForeColor = value;
					this.m_pageNavigatorPanel.ForeColor = this.CaptionForeColor;
					this.m_pageToolBar.ForeColor = this.CaptionForeColor;
					this.m_navigationToolBar.ForeColor = this.CaptionForeColor;
					this.m_closeTaskGuideButton.ForeColor = this.CaptionForeColor;
					// The user control's own ForeColor follows the caption fore color as well as
					// the strip's child controls.
					this.ForeColor = this.CaptionForeColor;
					ReleasePens();
					m_captionLabel.Invalidate();
					OnCaptionForeColorChanged( new EventArgs() );
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionForeColor property on the task guide changes.")]
		public event EventHandler CaptionForeColorChanged;

		/// <summary>
		/// Event is raised when the CaptionForeColor property is changed.
		/// </summary>
		protected virtual void OnCaptionForeColorChanged(EventArgs e)
		{
			if ( CaptionForeColorChanged != null )
			{
				CaptionForeColorChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the color of the outline around the caption area.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"ActiveCaptionText"),
		Description("Indicates the border line color of the top caption area for the fixed single border style.")]
		public Color CaptionBorderColor
		{
			get
			{
				return this.m_captionBorderColor;
			}
			set
			{
				// Only CaptionLabel_Paint reads this color, and only when CaptionBorderStyle is
				// FixedSingle, so for other styles the change has no visible effect.
				if(this.m_captionBorderColor.ToArgb() != value.ToArgb() )
				{
					this.m_captionBorderColor = value;
					this.m_captionLabel.Invalidate();
					OnCaptionBorderColorChanged( new EventArgs() );
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionBorderColor property on the task guide changes.")]
		public event EventHandler CaptionBorderColorChanged;

		/// <summary>
		/// Event is raised when the CaptionBorderColor property is changed.
		/// </summary>
		protected virtual void OnCaptionBorderColorChanged(EventArgs e)
		{
			if ( CaptionBorderColorChanged != null )
			{
				CaptionBorderColorChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets whether the caption text contains context information.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(true),
		Description("Indicates whether the text displayed in the top caption will include the current page name.")]
		public bool DecorateCaption
		{
			get
			{
				return m_decorateCaption;
			}
			set
			{
				if ( m_decorateCaption != value )
				{
					// UpdateCaption rebuilds the label text from CaptionText and the current page
					// name, and relays the header if the text changed.
					m_decorateCaption = value;
					this.UpdateCaption(this.m_currentPageName);
					OnDecorateCaptionChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the DecorateCaption property on the task guide changes.")]
		public event EventHandler DecorateCaptionChanged;

		/// <summary>
		/// Event is raised when the DecorateCaption property is changed.
		/// </summary>
		protected virtual void OnDecorateCaptionChanged(EventArgs e)
		{
			if ( DecorateCaptionChanged != null )
			{
				DecorateCaptionChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the text displayed in the caption area.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue("Task Guide"),
		Description("Indicates the text displayed in the top caption.")]
		public string CaptionText
		{
			get
			{
				return m_captionText;
			}
			set
			{
				if(value == null)
				{
					// Null is rejected, so the later null test always passes. An empty CaptionText
					// is allowed; UpdateCaption then shows the page name alone.
					throw new ArgumentNullException("CaptionText", String.Format(ResMgr.ArgumentStringCannotBeNull, "Caption Text"));
				}

				if ( m_captionText != value )
				{
					this.m_captionText = value;

					if ( this.m_captionText != null )
					{
						UpdateCaption(this.m_currentPageName);
					}

					OnCaptionTextChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CaptionText property on the task guide changes.")]
		public event EventHandler CaptionTextChanged;

		/// <summary>
		/// Event is raised when the CaptionText property is changed.
		/// </summary>
		protected virtual void OnCaptionTextChanged(EventArgs e)
		{
			if ( CaptionTextChanged != null )
			{
				CaptionTextChanged(this, e);
			}
		}
		#endregion

		#region Task Guide page property display properties

		/// <summary>
		/// Gets or sets the Color object used for the foreground of the labels on a task guide page.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"ControlText"),
		Description("Indicates the text color of the labels in a task guide page.")]
		public Color LabelColor
		{
			get
			{
				return this.m_labelColor;
			}
			set
			{
				if ( m_labelColor.ToArgb() != value.ToArgb() )
				{
					// Only a repaint is requested. Existing label controls keep their ForeColor
					// until LayoutControls next builds a page and assigns m_labelColor.
					m_labelColor = value;
					Invalidate();
					OnLabelColorChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the LabelColor property on the task guide changes.")]
		public event EventHandler LabelColorChanged;

		/// <summary>
		/// Event is raised when the LabelColor property is changed
		/// </summary>
		protected virtual void OnLabelColorChanged(EventArgs e)
		{
			if ( LabelColorChanged != null )
			{
				LabelColorChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the font used for the labels on a task guide page.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(typeof(Font),"Tahoma, 8.25pt"),
		Description("Indicates the Font used for labels in a task guide page.")]
		public Font LabelFont
		{
			get
			{
				return this.m_labelFont;
			}
			set
			{
				if ( !m_labelFont.Equals(value))
				{
					// The new font is given to label controls when LayoutControls next builds a
					// page. AdjustControls here only resizes and restacks the controls already
					// shown.
					m_labelFont = value;
					AdjustControls();
					OnLabelFontChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the LabelFont property on the task guide changes.")]
		public event EventHandler LabelFontChanged;

		/// <summary>
		/// Event is raised when the LabelFont property is changed
		/// </summary>
		protected virtual void OnLabelFontChanged(EventArgs e)
		{
			if ( LabelFontChanged != null )
			{
				LabelFontChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the Color object used for the foreground of the local links on a task guide page.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"Blue"),
		Description("Indicates the text color of the local links in a task guide page.")]
		public Color LocalLinkColor
		{
			get
			{
				return this.m_localLinkColor;
			}
			set
			{
				if ( m_localLinkColor.ToArgb() != value.ToArgb() )
				{
					// As with LabelColor, current link controls keep their color until the page is
					// rebuilt.
					m_localLinkColor = value;
					Invalidate();
					OnLocalLinkColorChanged(new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the LocalLinkColor property on the task guide changes.")]
		public event EventHandler LocalLinkColorChanged;

		/// <summary>
		/// Event is raised when the LocalLinkColor property is changed.
		/// </summary>
		protected virtual void OnLocalLinkColorChanged(EventArgs e)
		{
			if ( LocalLinkColorChanged != null )
			{
				LocalLinkColorChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the Font used for the local links on a task guide page.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(typeof(Font),"Tahoma, 8.25pt"),
		Description("Indicates the Font used for local links in a task guide page")]
		public Font LocalLinkFont
		{
			get
			{
				return this.m_localLinkFont;
			}
			set
			{
				if ( !m_localLinkFont.Equals(value))
				{
					// Applied by NewTaskGuideLocalLinkControl at the next page build.
					// AdjustControls only recomputes widths, heights and positions now.
					m_localLinkFont = value;
					AdjustControls();
					OnLocalLinkFontChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the LocalLinkFont property on the task guide changes.")]
		public event EventHandler LocalLinkFontChanged;

		/// <summary>
		/// Event is raised when the LocalLinkFont property is changed
		/// </summary>
		protected virtual void OnLocalLinkFontChanged(EventArgs e)
		{
			if ( LocalLinkFontChanged != null )
			{
				LocalLinkFontChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the Color object used for the foreground of the universal resource locator links on a task
		/// guide page.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"Blue"),
		Description("Indicates the text color of the universal resource locator links in a task guide page.")]
		public Color UrlLinkColor
		{
			get
			{
				return this.m_urlLinkColor;
			}
			set
			{
				if ( m_urlLinkColor.ToArgb() != value.ToArgb() )
				{
					// Applied at the next page build, like the other item colors.
					m_urlLinkColor = value;
					Invalidate();
					OnUrlLinkColorChanged(new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the UrlLinkColor property on the task guide changes.")]
		public event EventHandler UrlLinkColorChanged;

		/// <summary>
		/// Event is raised when the UrlLinkColor property is changed.
		/// </summary>
		protected virtual void OnUrlLinkColorChanged(EventArgs e)
		{
			if ( UrlLinkColorChanged != null )
			{
				UrlLinkColorChanged(this, e);
			}
		}
		/// <summary>
		/// Gets or sets the Font used for the universal resource locator (URL) links on a task guide page.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(typeof(Font),"Tahoma, 8.25pt"),
		Description("Indicates the Font used for universal resource locator links in a task guide page.")]
		public Font UrlLinkFont
		{
			get
			{
				return this.m_urlLinkFont;
			}
			set
			{
				if ( !m_urlLinkFont.Equals(value))
				{
					// Applied by NewTaskGuideUrlLinkControl when a page is next built.
					m_urlLinkFont = value;
					AdjustControls();
					OnUrlLinkFontChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the UrlLinkFont property on the task guide changes.")]
		public event EventHandler UrlLinkFontChanged;

		/// <summary>
		/// Event is raised when the UrlLinkFont property is changed
		/// </summary>
		protected virtual void OnUrlLinkFontChanged(EventArgs e)
		{
			if ( UrlLinkFontChanged != null )
			{
				UrlLinkFontChanged(this, e);
			}
		}

		#endregion
		#region Task guide page display properties
		/// <summary>
		/// Gets or sets the Color object used for the text color of the headers on a task guide page.
		/// </summary>
		[ Category("Color"),
		Browsable(true),
		DefaultValue(typeof(Color),"ControlText"),
		Description("Indicates the text color of the headers labels displayed in a task guide page.")]
		public Color HeaderColor
		{
			get
			{
				return this.m_headerColor;
			}
			set
			{
				if ( m_headerColor.ToArgb() != value.ToArgb() )
				{
					// Header controls take m_headerColor only when built, so the change shows on
					// the next page build.
					m_headerColor = value;
					Invalidate();
					OnHeaderColorChanged(new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the HeaderColor property on the task guide changes.")]
		public event EventHandler HeaderColorChanged;

		/// <summary>
		/// Event is raised when the HeaderColor property is changed.
		/// </summary>
		protected virtual void OnHeaderColorChanged(EventArgs e)
		{
			if ( HeaderColorChanged != null )
			{
				HeaderColorChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the Font object for the headers used in a task guide page.
		/// </summary>
		[ Category("Appearance"),
		Browsable(true),
		DefaultValue(typeof(Font),"Tahoma, 9.75pt, style=Bold"),
		Description("Indicates the Font used for header labels in a task guide page")]
		public Font HeaderFont
		{
			get
			{
				return m_headerFont;
			}
			set
			{
				// Unlike the other font setters, this one also calls LayoutHeader before
				// re-flowing the items.
				if ( m_headerFont.Equals(value) == true )
				{
					return;
				}
				m_headerFont = value;
				LayoutHeader();
				AdjustControls();
				OnHeaderFontChanged( new EventArgs());
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the HeaderFont property on the task guide changes.")]
		public event EventHandler HeaderFontChanged;

		/// <summary>
		/// Event is raised when the HeaderFont property is changed.
		/// </summary>
		protected virtual void OnHeaderFontChanged(EventArgs e)
		{
			if ( HeaderFontChanged != null )
			{
				HeaderFontChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the value whether scroll bars should be shown if controls on the task guide page
		/// exceed the display area.
		/// </summary>
		[ Category("Behavior"),
		Browsable(true),
		DefaultValue(true),
		Description("Determines whether scroll bars will automatically appear when page content exceeds display area")]
		public override bool AutoScroll
		{
			get
			{
				// Reading the property also turns off the user control's own base auto-scroll, so
				// only m_taskPanel scrolls. Until InitializeComponent has created the panel, true
				// is reported to match DefaultValue.
				base.AutoScroll = false;
				if ( m_taskPanel == null )
				{
					return true;
				}
				return m_taskPanel.AutoScroll;
			}
			set
			{
				if ( m_taskPanel != null )
				{
					this.m_taskPanel.AutoScroll = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the minimum amount of space a task guide page occupies.
		/// </summary>
		[ Category("Behavior"),
		Browsable(true),
		DefaultValue(typeof(Size), "150,0"),
		Description("The minimum logical size of the auto scroll region")]
		public Size AutoScrollMinSize
		{
			get
			{
				// Delegates to m_taskPanel. Its Width is also the lower limit for item width in
				// LayoutControls and AdjustControls. Example: panel client width 120 minus the
				// 5-pixel pad gives 115, which is raised to 150, so the panel scrolls sideways.
				if ( this.m_taskPanel == null )
				{
					return new Size(150,0);
				}
				return this.m_taskPanel.AutoScrollMinSize;
			}
			set
			{
				if ( m_taskPanel == null )
				{
					return;
				}

				this.m_taskPanel.AutoScrollMinSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the margining spacing used to calculate when the auto scroll bars appear
		/// during an auto arrange or maximize to display.
		/// </summary>
		[ Category("Behavior"),
		Browsable(true),
		DefaultValue(typeof(Size), "0,0"),
		Description("The margin around the page content during auto-scroll.")]
		public Size AutoScrollMargin
		{
			get
			{
				// Delegates to m_taskPanel. Before the panel exists, reads return an empty size
				// and writes are ignored.
				if ( m_taskPanel == null )
				{
					return new Size(0,0);
				}
				return this.m_taskPanel.AutoScrollMargin;
			}
			set
			{
				if ( m_taskPanel == null )
				{
					return;
				}

				this.m_taskPanel.AutoScrollMargin=value;
			}
		}



		/// <summary>
		/// Gets or sets the Image List used to provide icons for a task guide page.
		/// </summary>
		[ Category("Behavior"),
		Browsable(true),
		DefaultValue(null),
		Description("The image list used to provide icons for a task guide page.")]
		public ImageList ImageList
		{
			get
			{
				return this.m_imageList;
			}
			set
			{
				// Only stored. LayoutControls passes it to each link's Define at the next page
				// build, so the current page keeps its old icons.
				this.m_imageList = value;
			}
		}

		/// <summary>
		/// Gets or sets the names of the Image List items.
		/// </summary>
		[ Category("Behavior"),
		Browsable(true),
		Description("Defines names associated with the image list.")]
		public string[] ImageNames
		{
			get
			{
				// Reads never return null, because an empty array is created on first access.
				// LayoutControls passes the field itself, so links built before any read or set
				// receive null.
				if ( this.m_imageNames == null )
				{
					this.m_imageNames = new string[0];
				}
				return this.m_imageNames;
			}
			set
			{
				this.m_imageNames = value;
			}
		}

		#endregion
		#region General task guide properties

		/// <summary>
		/// Gets or sets the name of the task guide page to show.
		/// </summary>
		[ Browsable(false),
		Description("Gets or sets the name of the current page displayed.")]
		public string CurrentPage
		{
			get
			{
				return this.m_currentPageName;
			}
			set
			{
				// Names are trimmed, so " Setup " selects "Setup". A name equal to the current
				// page does nothing and raises no event.
				if ( value == null )
				{
					throw new ArgumentNullException("CurrentPage");
				}
				value = value.Trim();
				if ( value == m_currentPageName )
				{
					// no change
					return;
				}
				// The page is shown and CurrentPageChanged raised before the history is touched,
				// so handlers of that event still see the old BackPage. The history step compares
				// the page being left with the top of the back stack. Example: back [A], current
				// B, CurrentPage = C; B differs from A, so the forward stack is emptied and B
				// pushed, giving back [A, B].
				string otherPageName = m_currentPageName;

				this.m_currentPageName = value;
				SelectCurrentContextPage();

				OnCurrentPageChanged( new EventArgs() );
				if ( otherPageName != null )
				{
					if ( otherPageName.Length > 0 )
					{
						//if we are navigating to a new enough window then clear the forward page stack
						// and set pageNameHistory to the name of the 'go back' page.
						if( otherPageName != this.BackPage ) // don't clear forward stack if we are going backwards
						{
							ClearForwardPages();
							BackPage = otherPageName;
						}
						// Buttons are refreshed only when a non-empty page is being left. For the
						// very first page, SelectCurrentContextPage refreshes them once the page
						// is found.
						UpdateNavigationButtonState();
					}
				}
			}
		}


		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the CurrentPage property on the task guide changes.")]
		public event EventHandler CurrentPageChanged;

		/// <summary>
		/// Event is raised when the CurrentPage property is changed.
		/// </summary>
		protected virtual void OnCurrentPageChanged(EventArgs e)
		{
			if ( CurrentPageChanged != null )
			{
				CurrentPageChanged(this, e);
			}
		}

		[ Browsable(true),
		Description("Occurs when the current context page is changed to a missing page."),
        Category("Behavior")]
		public event EventHandler LoadPage;

		/// <summary>
		/// Event is raised when a new page is required for navigation.
		/// </summary>
		protected virtual void OnLoadPage(EventArgs e)
		{
			// SelectCurrentContextPage raises this when the requested name is not in the page
			// table. A handler can call AddPages, and the lookup is retried once right after the
			// event returns.
			if ( LoadPage != null )
			{
				LoadPage(this, e);
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Gets the name of contexts pages that have been defined.
		/// </summary>
		/// <returns>Array of names of pages.</returns>
		public string[] GetPageNames()
		{
			// The order follows Hashtable enumeration, not the order of the pages in the
			// definition.
			ArrayList	list = new ArrayList();
			foreach ( string key in m_contextPages.Keys )
			{
				list.Add(key);
			}
			return (string[])list.ToArray(typeof(string));
		}

		#region Navigator methods and property

		/// <summary>
		/// Gets or sets the name of the last task guide page that was visited based upon the
		/// current page.
		/// </summary>
		[ Category("Behavior"),
		Browsable(false),
		DefaultValue(""),
		Description("Provides for 'go back' functionality found on the navigator bar.")]
		public string BackPage
		{
			get
			{
				// An empty string, never null, stands for no back page.
				// UpdateNavigationButtonState uses the length to choose the tip text.
				if ( m_backPageStack.Count == 0 )
				{
					return "";
				}
				return m_backPageStack.Peek().ToString();
			}
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("BackPage");
				}
				// Setting pushes onto the stack instead of replacing the top. A value equal to the
				// current top is ignored without an event. Example: back [A, B]; setting "B"
				// leaves it unchanged, setting " C " gives [A, B, C].
				value = value.Trim();
				if ( value.Length == 0 )
				{
					throw new ArgumentException(String.Format(ResMgr.ArgumentStringCannotBeEmpty, "page name"), "BackPage");
				}

				string		lastPage = "";
				if ( m_backPageStack.Count > 0 )
				{
					lastPage = m_backPageStack.Peek().ToString();
				}
				if ( lastPage != value )
				{
					m_backPageStack.Push(value);
					OnBackPageChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the name of the 'go back' page changes.")]
		public event EventHandler BackPageChanged;

		/// <summary>
		/// Event is raised when the BackPage property is changed.
		/// </summary>
		protected virtual void OnBackPageChanged(EventArgs e)
		{
			if ( BackPageChanged != null )
			{
				BackPageChanged(this, e);
			}
		}

		/// <summary>
		/// Gets or sets the name of the next task guide page that can be displayed based on the
		/// current page displayed.
		/// </summary>
		[ Category("Behavior"),
		Browsable(false),
		DefaultValue(""),
		Description("Provides for 'go forward' functionality found on the navigator bar.")]
		public string ForwardPage
		{
			get
			{
				if ( m_forwardPageStack.Count == 0 )
				{
					return "";
				}
				// Empty string when the stack is empty. Back pushes onto this stack and Forward
				// pops from it.
				return m_forwardPageStack.Peek().ToString();
			}
			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException("ForwardPage");
				}
				// Mirrors BackPage: trimmed, non-empty, pushed only when it differs from the
				// current top.
				value = value.Trim();
				if ( value.Length == 0 )
				{
					throw new ArgumentException(String.Format(ResMgr.ArgumentStringCannotBeEmpty, "page name"), "ForwardPage");
				}

				string		lastPage = "";
				if ( m_forwardPageStack.Count > 0 )
				{
					lastPage = m_forwardPageStack.Peek().ToString();
				}
				if ( lastPage != value )
				{
					m_forwardPageStack.Push(value);
					OnForwardPageChanged( new EventArgs());
				}
			}
		}

		[ Category("Property Changed"),
		Browsable(true),
		Description("Occurs when the name of the 'go forward' page changes.")]
		public event EventHandler ForwardPageChanged;

		/// <summary>
		/// Event is raised when the ForwardPage property is changed.
		/// </summary>
		protected virtual void OnForwardPageChanged(EventArgs e)
		{
			if ( ForwardPageChanged != null )
			{
				ForwardPageChanged(this, e);
			}
		}

		/// <summary>
		/// Adds a state item to be associated with the task guide problem.
		/// </summary>
		/// <param name="stateItem">Task guide state variable to be added.</param>
		public void AddStateItem(TaskGuideStateItem stateItem)
		{
			// Adding the same item twice subscribes twice, so StateValueChanged would run twice
			// per change. The current page is not re-evaluated here; the item affects visibility
			// at its next value change or the next page build.
			if ( stateItem == null) throw new ArgumentNullException("stateItem");

			this.m_stateItems.Add(stateItem);
			stateItem.ValueChanged += new EventHandler(this.StateValueChanged);
		}

		/// <summary>
		/// Removes the state items associated with the task guide control. Only state items that
		/// have been added using the method AddSTateItem can be removed (do not clear the state items
		/// being managed by the task guide).
		/// </summary>
		public void ClearStateItems()
		{
			// Removal works with new delegate instances because delegates compare equal when
			// target and method match. Each handler added by AddStateItem is removed once.
			foreach ( TaskGuideStateItem stateItem in m_stateItems )
			{
				stateItem.ValueChanged -= new EventHandler(this.StateValueChanged);
			}
			this.m_stateItems.Clear();
		}

		/// <summary>
		/// Causes all controls to be cut from the task guide page.
		/// </summary>
		public void ClearContent()
		{
			// The current name is emptied first, then ClearPage returns the controls to the caches
			// and the pages and both stacks are emptied. Each stack raises its changed event only
			// if it held entries. The back, forward and task buttons end up disabled because all
			// counts are zero.
			m_currentPageName = "";
			ClearPage();
			m_contextPages.Clear();
			ClearBackPages();
			ClearForwardPages();
			UpdateNavigationButtonState();
		}

		/// <summary>
		/// Removes all pages from the back navigation stack.
		/// </summary>
		private void ClearBackPages()
		{
			// Returning early on an empty stack keeps BackPageChanged from firing when nothing
			// changed.
			if ( m_backPageStack.Count == 0 )
			{
				return;
			}

			m_backPageStack.Clear();
			OnBackPageChanged( new EventArgs());
		}

		/// <summary>
		/// Removes all pages from the forward navigation stack.
		/// </summary>
		private void ClearForwardPages()
		{
			if ( m_forwardPageStack.Count == 0 )
			{
				return;
			}

			m_forwardPageStack.Clear();
			OnForwardPageChanged( new EventArgs());
		}

		/// <summary>
		/// Visits the last visited task guide page.
		/// </summary>
		public void Back()
		{
			// The entry is popped before the checks, so a blank entry or one naming the current
			// page is discarded with no page change.
			if ( m_backPageStack.Count <= 0 ) return;
			string	targetPageName = (string)m_backPageStack.Pop();
			if ( targetPageName == null)
			{
				return;
			}
			if ( targetPageName.Length <= 0 )
			{
				return;
			}

			if ( targetPageName == m_currentPageName )
			{
				return;
			}

			// Goes straight to SelectCurrentContextPage instead of the CurrentPage setter, so the
			// forward stack is kept. Example: back [A, B], current C; Back shows B and leaves back
			// [A], forward [C].
			string		forwardPageName = m_currentPageName;
			this.m_currentPageName = targetPageName;
			this.SelectCurrentContextPage();

			OnCurrentPageChanged( new EventArgs());
			OnBackPageChanged( new EventArgs());

			if ( forwardPageName != null && forwardPageName.Length > 0 )
			{
				ForwardPage = forwardPageName;
			}

			this.UpdateNavigationButtonState();
		}

		/// <summary>
		/// Visits the next task guide page based on current criteria.
		/// </summary>
		public void Forward()
		{
			// The entry is popped before validation, as in Back, so an unusable entry is dropped
			// silently.
			if ( m_forwardPageStack.Count <= 0 ) return;
			string	targetPageName = (string)m_forwardPageStack.Pop();
			if ( targetPageName == null)
			{
				return;
			}
			if ( targetPageName.Length <= 0 )
			{
				return;
			}

			if ( targetPageName == m_currentPageName )
			{
				return;
			}

			// Example: back [A], current B, forward [C]; Forward shows C and leaves back [A, B]
			// and an empty forward stack. The BackPage push is skipped if B already sits on top.
			string		backPageName = m_currentPageName;
			this.m_currentPageName = targetPageName;
			this.SelectCurrentContextPage();

			OnCurrentPageChanged( new EventArgs());
			OnForwardPageChanged( new EventArgs());

			if ( backPageName != null && backPageName.Length > 0 )
			{
				this.BackPage = backPageName;
			}

			this.UpdateNavigationButtonState();
		}

		#endregion

		#region Page population methods

		/// <summary>
		/// Reads and defines task guide pages from an Xml file.
		/// </summary>
		/// <param name="fileName">Name of file to read from disk.</param>
		public void AddPages(string fileName)
		{
			AddPages(fileName, false);
		}

		/// <summary>
		/// Reads and defines task guide pages from an Xml file.
		/// </summary>
		/// <param name="fileName">Name of file to read from disk.</param>
		public void AddPages(string fileName, bool validating)
		{
			if (fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}

			// The file is opened read-only before any parsing. A missing file or denied access
			// throws from the FileStream constructor, outside the wrapping that the readers apply.
			Stream	dataStream	= new FileStream( fileName, FileMode.Open, FileAccess.Read);
			AddPages(dataStream, validating);
		}

		/// <summary>
		/// Reads and defines task guide pages from a stream.
		/// </summary>
		/// <param name="dataStream">Stream object containing xml data.</param>
		public void AddPages(Stream dataStream)
		{
			AddPages( dataStream, false);
		}

		/// <summary>
		/// Reads and defines task guide pages from a stream.
		/// </summary>
		/// <param name="dataStream">Stream object containing xml data.</param>
		/// <param name="validating">Whether Xml will be validated against a schema.  Is more flexible
		/// for the task guide, yet slower.</param>
		public void AddPages(Stream dataStream, bool validating)
		{
			// Pages are added to the existing table, and a page with a name already present
			// replaces the old definition. The page menu is then rebuilt from the whole table, but
			// the page on screen is not rebuilt.
			if ( validating )
			{
				ValidatingDeserialize(dataStream);
			}
			else
			{
				FastReader(dataStream);
			}

			LoadPageMenu();
		}

		#endregion

		#region TaskGuide definition Deserialization methods

		/// <summary>
		/// Reads a task guide definition quickly.
		/// </summary>
		/// <param name="dataStream">Stream containing the task guide definition.</param>
		private void FastReader(Stream dataStream)
		{
			// Any failure, including a wrong root or a malformed item, is rethrown as
			// ApplicationException with the cause as inner exception. Pages read before the
			// failure stay in the table.
			XmlTextReader	reader = null;
			try
			{
				reader = new XmlTextReader(dataStream);
				// With no resolver, external DTDs and entities are not fetched. Whitespace
				// handling is set to Significant so indentation does not become text nodes.
				reader.XmlResolver = null;
				reader.WhitespaceHandling = WhitespaceHandling.Significant;
				reader.MoveToContent();

				// The root must be TaskGuide. Every child is read as a Context until the root's
				// end tag.
				if ( !reader.IsStartElement("TaskGuide") )
				{
					throw new System.Runtime.Serialization.SerializationException(ResMgr.ElementNotExpected(reader.Name,"TaskGuide", reader.LineNumber, reader.LinePosition));
				}

				reader.ReadStartElement("TaskGuide");
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					reader.MoveToContent();
					ContextType	theContext = this.ReadContext(reader);
					if ( theContext != null )
					{
						// A later Context with the same contextName replaces the earlier one.
						m_contextPages[theContext.contextName] = theContext;
					}
				}
				reader.MoveToContent();
				reader.ReadEndElement();
			}
			catch (Exception e)
			{
				throw new System.ApplicationException(ResMgr.ErrorConstructingTaskGuideContext, e);
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Reads a Context from and Xml reader
		/// </summary>
		private ContextType ReadContext(XmlTextReader reader)
		{
			// Expects the reader on a Context start tag. contextName is required; navBack defaults
			// to an empty string.
			string elementName = reader.Name;
			if ( elementName != "Context" )
			{
				throw new System.Runtime.Serialization.SerializationException(ResMgr.ElementNotExpected(elementName,"Context", reader.LineNumber, reader.LinePosition));
			}
		
			// Captured before ReadStartElement, because afterwards the reader has moved past the
			// start tag. An empty Context element leaves Items unassigned.
			bool	isEmptyElement = reader.IsEmptyElement;

			string	contextName = reader.GetAttribute("contextName");
			if ( contextName == null )
			{
				throw new System.Runtime.Serialization.SerializationException(ResMgr.AttributeMissing("contextName", reader.LineNumber, reader.LinePosition));
			}
		
			string	navBack = reader.GetAttribute("navBack");
			if ( navBack == null )
			{
				navBack = string.Empty;
			}

			reader.ReadStartElement();

			ContextType	item = new ContextType();
			item.contextName = contextName;
			item.navBack	= navBack;

			// Load the items of the Context
			if (!isEmptyElement)
			{
				ArrayList	items	= new ArrayList();
				reader.MoveToContent();
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					reader.MoveToContent();
					if ( reader.NodeType == XmlNodeType.Element )
					{
						object	pageItem = ReadPageItem(reader);
						// ReadPageItem returns null for an unrecognized item element, and that
						// null is still stored. LayoutControls skips it because no type test
						// matches.
						items.Add(pageItem);
					}
					else if ( reader.NodeType != XmlNodeType.EndElement )
					{
						// Text between the items is passed over.
						reader.Read();
					}
				}
				reader.ReadEndElement();
				item.Items = items.ToArray();
			}

			// return Context
			return item;
		}

		/// <summary>
		/// Reads an item contained in a Context from an Xml reader.
		/// </summary>
		private object ReadPageItem(XmlTextReader reader)
		{
			object	rObject = null;
			string elementName = reader.Name;

			string	type = string.Empty;
			// The element name is decoded with XmlConvert.DecodeName, so escaped names compare as
			// their plain text, for example "_x0020_" decodes to a space.
			type = XmlConvert.DecodeName(elementName);

			// A missing icon attribute becomes an empty string, which later sets iconSpecified to
			// false.
			string	icon = reader.GetAttribute("icon");
			if ( icon == null )
			{
				icon = "";
			}
		
			reader.ReadStartElement();
			reader.MoveToContent();

			string		linkText		= "";
			string		linkTip			= "";
			string		actionName		= "";
			string		helpTopic		= "";
			HelpType	helpContext		= HelpType.none;
			string		deviceDescriptor = "";
			string		selectWhen		= "";
			bool		isEmptyElement	= false;
		
			// One set of locals collects the children for every item kind. LinkText, LabelText and
			// HeaderText all fill linkText, and the three tip names all fill linkTip.
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				if( reader.NodeType == XmlNodeType.Element)
				{
					string	name = reader.Name;
					isEmptyElement = reader.IsEmptyElement;

					if ( name == "LinkText" || name == "LabelText" || name == "HeaderText")
					{
						reader.ReadStartElement();
						if (!isEmptyElement)
						{
							reader.MoveToContent();
							linkText = reader.ReadString();
							reader.ReadEndElement();
						}
					}
					else if ( name == "LinkTip" || name == "LabelTip" || name == "HeaderTip" )
					{
						reader.ReadStartElement();
						if (!isEmptyElement)
						{
							reader.MoveToContent();
							linkTip = reader.ReadString();
							reader.ReadEndElement();
						}
					}
					else if ( name == "URL" )
					{
						// The URL text is read to keep the reader in step, but its value is not
						// stored.
						reader.ReadStartElement();
						if (!isEmptyElement)
						{
							reader.MoveToContent();
							reader.ReadString();
							reader.ReadEndElement();
						}
					}
					else if ( name == "Action" )
					{
						// Action data comes only from attributes. Missing strings become empty,
						// and showHelpContext is parsed case-insensitively into HelpType. An
						// unknown value makes Enum.Parse throw, and FastReader wraps that
						// exception.
						actionName = reader.GetAttribute("actionName");
						if ( actionName == null )
						{
							actionName = "";
						}
						helpTopic = reader.GetAttribute("helpTopic");
						if ( helpTopic == null )
						{
							helpTopic = "";
						}
						string	helpContextName = reader.GetAttribute("showHelpContext");
						if ( helpContextName != null )
						{
							helpContext = (HelpType)Enum.Parse(typeof(HelpType), helpContextName, true);
						}

						deviceDescriptor = reader.GetAttribute("deviceDescriptor");
						if ( deviceDescriptor == null )
						{
							deviceDescriptor = "";
						}

						selectWhen = reader.GetAttribute("selectWhen");
						if ( selectWhen == null )
						{
							selectWhen = "";
						}

						reader.ReadStartElement();
						if (!isEmptyElement)
						{
							// Content inside a non-empty Action is not read: the reader goes from
							// the content straight to the end tag.
							reader.MoveToContent();
							// don't care about this part right now..
							reader.ReadEndElement();
						}
					}
					else
					{
						// Any other child element stops the read. The message names the outer
						// element, with Header as the expected name.
						throw new System.Runtime.Serialization.SerializationException(ResMgr.ElementNotExpected(elementName,"Header", reader.LineNumber, reader.LinePosition));
					}
				}
				else
				{
					// Comments and text between the children are passed over.
					reader.Read();
				}
			}

			reader.ReadEndElement();

			// The collected values are mapped by item kind. Labels keep only their text, dropping
			// tip, icon and action. Headers keep icon and tip but no action. Both link kinds get
			// an ActionType.
			if ( type == "Header" )
			{
				HeaderType item = new HeaderType();
				item.icon = icon;
				item.iconSpecified = (icon.Length > 0);
				item.HeaderText = linkText;
				item.HeaderTip = linkTip;
				rObject = item;
			}
			else if ( type == "Label")
			{
				LabelType	item = new LabelType();
				item.LabelText = linkText;
				rObject = item;
			}
			else if ( type == "LocalLink" )
			{
				LocalLinkType	item = new LocalLinkType();
				item.LinkText = linkText;
				item.LinkTip = linkTip;
				item.icon = icon;
				item.iconSpecified = (icon.Length > 0);
				item.Action = this.NewActionType(actionName, helpTopic, helpContext, selectWhen, deviceDescriptor);
				rObject = item;
			}
			else if ( type == "UrlLink")
			{
				UrlLinkType	item = new UrlLinkType();
				item.LinkText = linkText;
				item.LinkTip = linkTip;
				item.icon = icon;
				item.iconSpecified = (icon.Length > 0);
				item.Action = this.NewActionType(actionName, helpTopic, helpContext, selectWhen, deviceDescriptor);
				rObject = item;
			}
			else
			{
				// An unrecognized outer element name gives null instead of an exception.
				return null;
			}

			return rObject;
		}

		/// <summary>
		/// Constructs an action definition objcet.
		/// </summary>
		/// <param name="actionName"></param>
		/// <param name="helpTopic"></param>
		/// <param name="helpContext"></param>
		/// <param name="selectWhen"></param>
		/// <param name="deviceDescriptor"></param>
		/// <returns></returns>
		private ActionType NewActionType(string actionName, string helpTopic, HelpType helpContext, string selectWhen, string deviceDescriptor)
		{
			// The Specified flags follow the XmlSerializer convention for optional values. An
			// empty actionName or selectWhen sets its flag false, and HelpType.none sets
			// showHelpContextSpecified false. helpTopic and deviceDescriptor carry no flag.
			ActionType	item = new ActionType();
			item.actionName = actionName;
			item.actionNameSpecified = (actionName.Length >0);
			item.helpTopic = helpTopic;
			item.selectWhen = selectWhen;
			item.selectWhenSpecified = (selectWhen.Length > 0);
			item.deviceDescriptor = deviceDescriptor;
			item.showHelpContext = helpContext;
			item.showHelpContextSpecified = (helpContext != HelpType.none );
			return item;
		}

		/// <summary>
		/// Reads Task guide configuration from an XML file utilizing XSD validation.
		/// </summary>
		/// <param name="dataStream">Stream that contains the xml configuration information.</param>
		private void ValidatingDeserialize(Stream dataStream)
		{
			if ( dataStream == null )
			{
				throw new ArgumentNullException("data");
			}

			// load the schema first
			if ( m_schemaCollection == null )
			{
				try
				{
					// The schema is loaded once and kept in m_schemaCollection for later calls.
					// The resource name is the runtime type's namespace plus the file name, so a
					// derived class in another namespace or assembly looks up its own resource.
					string		resourceName = base.GetType().Namespace + "." + c_schemaFileName;

					Stream		schemaDataStream	= this.GetType().Assembly.GetManifestResourceStream(resourceName);
					if ( schemaDataStream == null )
					{
						throw new System.ApplicationException(ResMgr.ErrorLoadingSchemaDefinition);
					}

					XmlSchemaCollection	xmlSchemaCollection	= new XmlSchemaCollection();
					// SchemaValidationEventHandler throws on any schema event, so even a warning
					// while reading the XSD fails the load, wrapped as ApplicationException.
					XmlSchema			xmlSchema = XmlSchema.Read(schemaDataStream, new ValidationEventHandler(this.SchemaValidationEventHandler));
					xmlSchemaCollection.Add(xmlSchema);
					m_schemaCollection = xmlSchemaCollection;
				}
				catch ( Exception e)
				{
					throw new System.ApplicationException( ResMgr.ErrorLoadingSchemaDefinition, e);
				}
			}

			XmlValidatingReader	xmlValidatingReader = null;
			TaskGuide		taskGuide = null;
			try
			{
				XmlTextReader		reader = new XmlTextReader(dataStream);
				reader.XmlResolver = null;
				// Schema validation runs while XmlSerializer reads. ReaderValidationEventHandler
				// throws only for errors, so warnings are ignored.
				xmlValidatingReader		= new XmlValidatingReader(reader);
				xmlValidatingReader.XmlResolver = null;
				xmlValidatingReader.ValidationEventHandler += new ValidationEventHandler(this.ReaderValidationEventHandler);
				xmlValidatingReader.ValidationType = ValidationType.Schema;
				xmlValidatingReader.Schemas.Add(m_schemaCollection);

				XmlSerializer	serializer	= new XmlSerializer(typeof(TaskGuide));
				// Deserialization into the TaskGuide type either succeeds as a whole or throws.
				// Every exception, validation errors included, is wrapped as ApplicationException
				// with the cause inside.
				taskGuide					= (TaskGuide)serializer.Deserialize(xmlValidatingReader);
			}
			catch ( Exception e)
			{
				throw new System.ApplicationException(ResMgr.ErrorConstructingTaskGuideContext, e);
			}
			finally
			{
				if ( xmlValidatingReader != null )
				{
					xmlValidatingReader.Close();
				}
			}

			if ( taskGuide == null )
			{
				return;
			}

			// Each entry in Items is cast to ContextType by the foreach. Null entries are skipped,
			// and a repeated contextName replaces the earlier page.
			foreach ( ContextType context in taskGuide.Items)
			{
				if ( context != null )
				{
					m_contextPages[context.contextName] = context;
				}
			}
		}

		/// <summary>
		/// Method is called when a schema validation event handler is raised.
		/// </summary>
		private void SchemaValidationEventHandler(object sender, ValidationEventArgs e)
		{
			// Treats warnings and errors alike, so reading the schema stops at its first
			// validation event.
			throw new System.ApplicationException( string.Format(ResMgr.SchemaValidationEventHandlerError, e.Message) );
		}

		/// <summary>
		/// Method called when a reader validation event handler is raised.
		/// </summary>
		private void ReaderValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs eventArg)
		{
			// Errors stop deserialization by throwing out of the reader. Warnings pass through.
			if ( eventArg.Severity == XmlSeverityType.Error )
			{
				throw new System.ApplicationException( string.Format(ResMgr.ValidationEventHandlerError, eventArg.Message));
			}
		}
		#endregion

		#region Content display management methods

		/// <summary>
		/// Updates the caption text for a page.
		/// </summary>
		private void UpdateCaption(string pageName)
		{
			// Three outcomes. With decoration on and a page named "Setup": if CaptionText is "Task
			// Guide", the text comes from the ResMgr.TaskguideCaptionFormat format with both
			// values; if CaptionText is empty, the text is "Setup". With decoration off or no page
			// name, the text is CaptionText.
			string		previousText = m_captionLabel.Text;
			if ( m_decorateCaption == true && pageName != null && pageName.Length > 0 )
			{
				if ( this.CaptionText.Length == 0 )
				{
					m_captionLabel.Text = pageName;
				}
				else
				{
					m_captionLabel.Text = string.Format(ResMgr.TaskguideCaptionFormat, CaptionText, pageName);
				}
			}
			else
			{
				m_captionLabel.Text = CaptionText;
			}
			// LayoutHeader measures the label's natural width and height from its text, so it runs
			// only when the text really changed.
			if ( previousText.Equals(m_captionLabel.Text) == false )
			{
				LayoutHeader();
			}
		}

		/// <summary>
		/// Locates the current context from the current page and shows it by displaying the controls.
		/// </summary>
		private void SelectCurrentContextPage()
		{
			// The old page is cleared and the caption updated before the lookup, so a missing page
			// still leaves an empty panel and a caption naming the requested page.
			ClearPage();
			this.UpdateCaption(this.m_currentPageName);

			if ( m_currentPageName == null || m_currentPageName.Length == 0)
			{
				// no context page currently defined.  so we are done
				return;
			}

			// Looks the page up once, raises LoadPage if it is absent, and looks again. If it is
			// still absent the method returns before the navigation buttons are refreshed.
			ContextType contextPage = (ContextType)m_contextPages[m_currentPageName];
			if ( contextPage == null )
			{
				OnLoadPage( new EventArgs());
				contextPage = (ContextType)m_contextPages[m_currentPageName];
				if ( contextPage == null )
				{
					return;
				}
			}

			// LayoutControls calls ClearPage again, which finds the active list already empty and
			// only resets the tool tips.
			LayoutControls();

			UpdateNavigationButtonState();
		} // end method SelectCurrentContextPage

		/// <summary>
		/// Removes all controls under the task guide.
		/// </summary>
		private void ClearPage()
		{
			// Hid the visible controls and put them in the appropriate cache.
			if ( m_activeControls == null )
			{
				// Controls of the four item kinds are hidden and pooled, not removed from
				// m_taskPanel, so the next page can reuse them. Any other control is removed and
				// disposed.
				return;
			}
			for ( int i = 0; i < m_activeControls.Count; i++ )
			{
				Control		c = (Control)m_activeControls[i];
				c.Visible = false;

				// Put the controls in the appropriate cache and make sure it is hidden.
				if ( c is TaskGuideHeaderControl )
				{
					c.Visible = false;
					m_headerCache.Add(c);
				}
				else if ( c is TaskGuideLabelControl )
				{
					c.Visible = false;
					m_labelCache.Add(c);
				}
				else if ( c is TaskGuideLocalLinkControl )
				{
					c.Visible = false;
					m_localLinkCache.Add(c);
				}
				else if ( c is TaskGuideUrlLinkControl )
				{
					c.Visible = false;
					m_urlLinkCache.Add(c);
				}
				else
				{
					// If is a control type that is not cached we need to dispose of it.
					m_taskPanel.Controls.Remove(c);
					c.Dispose();
				}
			}
			// RemoveAll wipes the tips of every control, including the link controls and the close
			// button, so the button tips are restored from the stored texts afterwards. When tips
			// are off, all stay empty.
			m_activeControls.Clear();

			//clear tool tips
			m_toolTip.RemoveAll();
			m_taskPageButton.ToolTipText = string.Empty;
			m_backPageButton.ToolTipText = string.Empty;
			m_forwardPageButton.ToolTipText = string.Empty;
			if ( m_showToolTips == true )
			{
				m_toolTip.SetToolTip(this.m_closeTaskGuideButton, m_closeButtonToolTipText);
				m_taskPageButton.ToolTipText = m_taskButtonToolTipText;
				m_backPageButton.ToolTipText = m_backButtonToolTipText;
				m_forwardPageButton.ToolTipText = m_forwardButtonToolTipText;
			}
		}

		/// <summary>
		/// Fills the task guide toolbar menu with the context pages that are defined.
		/// </summary>
		private void LoadPageMenu()
		{
			// Rebuilt from scratch after each AddPages. Every entry's text is a page key, and
			// PageMenuItem_Clicked sets CurrentPage to it, so menu navigation updates history like
			// any other page change.
			m_pageMenu.MenuItems.Clear();
			foreach ( DictionaryEntry entry in m_contextPages)
			{
				m_pageMenu.MenuItems.Add(new MenuItem(entry.Key.ToString(), new EventHandler(this.PageMenuItem_Clicked)));
			}
		}

		/// <summary>
		/// Method is called when a task guide page menu item is clicked.
		/// </summary>
		private void PageMenuItem_Clicked(object sender, EventArgs e)
		{
			MenuItem		item = sender as MenuItem;
			if ( item == null )
			{
				return;
			}
			// The menu text is the page name. The setter trims it and ignores a selection of the
			// page already shown.
			this.CurrentPage = item.Text;
		}
		#endregion

		#region Content Control Managers

		/// <summary>
		/// Returns a heading control to be managed as the current page.
		/// </summary>
		private TaskGuideHeaderControl NewTaskGuideHeaderControl(HeaderType definition, int currentYPosition)
		{
			// A cached control is taken from the end of the pool. A new control is added to
			// m_taskPanel hidden, and LayoutControls sets Visible after deciding visibility. The
			// width is not set here; SetControlPosition sizes headers when they are placed.
			TaskGuideHeaderControl		c = null;
			if ( m_headerCache.Count == 0 )
			{
				c = new TaskGuideHeaderControl();
				c.Visible = false;
				m_taskPanel.Controls.Add(c);
			}
			else
			{
				c = (TaskGuideHeaderControl)m_headerCache[m_headerCache.Count-1];
				m_headerCache.RemoveAt(m_headerCache.Count-1);
			}

			c.Define(definition);
			c.Top	= currentYPosition;
			c.Font	= m_headerFont;
			c.BackColor = this.BackColor;
			c.ForeColor = this.m_headerColor;
			c.Anchor	= AnchorStyles.Left | AnchorStyles.Right;

			m_activeControls.Add(c);

			return c;
		}

		/// <summary>
		/// Returns a label control to be managed by the task guide for the current page.
		/// </summary>
		private TaskGuideLabelControl NewTaskGuideLabelControl(LabelType definition, int currentYPosition, int width)
		{
			TaskGuideLabelControl	c = null;
			if ( m_labelCache.Count == 0 )
			{
				c = new TaskGuideLabelControl();
				c.Visible = false;
				m_taskPanel.Controls.Add(c);
			}
			else
			{
				c = (TaskGuideLabelControl)m_labelCache[m_labelCache.Count-1];
				m_labelCache.RemoveAt(m_labelCache.Count-1);
			}

			c.Define(definition);

			// Text is reset before the null test so a reused label does not keep the previous
			// page's text when LabelText is null.
			c.Text = string.Empty;
			if ( definition.LabelText != null )
			{
				c.Text	= definition.LabelText;
			}

			c.Top	= currentYPosition;
			c.Font	= m_labelFont;
			c.ForeColor = this.m_labelColor;
			c.Anchor	= AnchorStyles.Left | AnchorStyles.Right;
			// Auto-size is turned off and the width fixed first, so the control's
			// RecommendedHeight is computed for that width.
			c.AutoSize = false;
			c.Width = width;
			c.Height = c.RecommendedHeight;

			m_activeControls.Add(c);

			return c;
		}

		/// <summary>
		/// Returns a task activation link control to be managed in the task guide for the current page.
		/// </summary>
		private TaskGuideLocalLinkControl NewTaskGuideLocalLinkControl(LocalLinkType definition, System.Windows.Forms.ImageList imageList, string[] imageNames, int currentYPosition, int width)
		{
			TaskGuideLocalLinkControl c = null;
			if ( m_localLinkCache.Count == 0 )
			{
				c = new TaskGuideLocalLinkControl();
				// LinkClicked is subscribed only when a control is created. Pooled controls keep
				// that subscription, so reuse never adds a second handler.
				c.LinkClicked += new EventHandler(this.LocalLink_Clicked);
				c.Visible = false;
				m_taskPanel.Controls.Add(c);
			}
			else
			{
				c = (TaskGuideLocalLinkControl)m_localLinkCache[m_localLinkCache.Count-1];
				m_localLinkCache.RemoveAt(m_localLinkCache.Count-1);
				// The old tip is cleared before Define, so the tip read after Define is whatever
				// the new definition sets.
				c.ToolTipText = "";
			}

			c.Define( definition, imageList, imageNames);
			c.Top		= currentYPosition;
			c.Font		= m_localLinkFont;
			c.ForeColor	= this.m_localLinkColor;
			c.Anchor	= ( AnchorStyles.Left | AnchorStyles.Right );
			c.AutoSize = false;
			c.Width = width;
			c.Height = c.RecommendedHeight;

			//set tool tip
			string		toolTip = c.ToolTipText;
			if ( m_showToolTips == true )
			{
				SetToolTips( m_toolTip, c, toolTip );
			}

			m_activeControls.Add(c);

			return c;
		}

		/// <summary>
		/// Returns a universal resource (URL) link control to be managed by the task guide on the current page.
		/// </summary>
		private TaskGuideUrlLinkControl NewTaskGuideUrlLinkControl(UrlLinkType definition, System.Windows.Forms.ImageList imageList, string[] imageNames, int currentYPosition, int width)
		{
			TaskGuideUrlLinkControl		c = null;
			if ( m_urlLinkCache.Count == 0 )
			{
				c = new TaskGuideUrlLinkControl();
				c.LinkClicked += new EventHandler(this.UrlLink_Clicked);
				c.Visible = false;
				m_taskPanel.Controls.Add(c);
			}
			else
			{
				c = (TaskGuideUrlLinkControl)m_urlLinkCache[m_urlLinkCache.Count-1];
				// Cleared before Define, as for local links, so the tip read below belongs to the
				// new definition.
				c.ToolTipText = "";
				m_urlLinkCache.RemoveAt(m_urlLinkCache.Count-1);
			}

			c.Define( definition, imageList, imageNames);
			c.Top		= currentYPosition;
			c.Font		= m_urlLinkFont;
			c.ForeColor	= this.m_urlLinkColor;
			c.Anchor	= ( AnchorStyles.Left | AnchorStyles.Right );
			c.AutoSize = false;
			c.Width = width;
			c.Height = c.RecommendedHeight;

			//set tool tip
			string		toolTip = c.ToolTipText;
			if ( m_showToolTips == true )
			{
				SetToolTips( m_toolTip, c, toolTip );
			}

			m_activeControls.Add(c);

			return c;
		}

		#endregion

		#region Layout methods

		/// <summary>
		/// Layout the top caption area and task guide navigation buttons.
		/// </summary>
		private void LayoutHeader()
		{
			// The caption label is measured with AutoSize on to get its natural size, then fixed
			// at 1.7 times the natural height. Example: natural height 14 gives 23, since 23.8 is
			// truncated. The width is the client width, but never less than the text's natural
			// width while the caption is shown.
			const	int		rightPadding	= 1;
			if ( this.m_activeControls == null )
			{
				this.m_activeControls = new ArrayList();
			}
			int minimumY		= this.ClientRectangle.Y;

			this.m_captionLabel.Visible = m_captionVisible;
			this.m_pageNavigatorPanel.Visible = this.m_pageNavigatorVisible;
			this.m_closeTaskGuideButton.Visible = m_closeButtonVisible;
			this.m_closeTaskGuideButton.Top		= minimumY;
			this.m_minimumCaptionLabelWidth		= this.ClientSize.Width;

			this.m_captionLabel.AutoSize = true;
			int		captionLabelHeight = m_captionLabel.Height;
			if ( m_captionVisible )
			{
				m_minimumCaptionLabelWidth	= m_captionLabel.Width;
			}
			this.m_captionLabel.AutoSize = false;
			this.m_captionLabel.Top		= 0;
			this.m_captionLabel.Left	= 0;
			this.m_captionLabel.Height	= (int)(captionLabelHeight * 1.7);
			this.m_captionLabel.Width = this.ClientSize.Width;
			if ( this.m_captionLabel.Width < m_minimumCaptionLabelWidth )
			{
				this.m_captionLabel.Width = m_minimumCaptionLabelWidth;
			}

			// All header buttons share the back toolbar button's height, and are centred
			// vertically in the caption. Example: caption 23, button 22, pad 0 after integer
			// division.
			int			buttonSize		= m_backPageButton.Rectangle.Height;
			int			buttonVerticalPad = (m_captionLabel.Height - buttonSize) / 2;

			m_closeTaskGuideButton.Top	= buttonVerticalPad;
			m_closeTaskGuideButton.Left = this.ClientSize.Width - buttonSize - rightPadding;
			m_closeTaskGuideButton.Height = buttonSize;
			m_closeTaskGuideButton.Width = buttonSize;

			/////////layoutnav
			this.m_pageNavigatorPanel.Height = this.m_backPageButton.Rectangle.Height;
			buttonVerticalPad = (this.m_captionLabel.Height - buttonSize) / 2;
			if ( buttonVerticalPad < 0 )
			{
				buttonVerticalPad = 0;
			}
			this.m_pageNavigatorPanel.Top = m_captionLabel.Top + buttonVerticalPad;

			// The navigator panel is right-aligned before the close button. Example: client 256,
			// close button visible with size 22 gives 234; xStart = 234 - 48 - 72 - 1 = 113 and
			// width = 234 - 113 - 1 = 120.
			int		panelWidth = this.ClientSize.Width;
			if ( m_closeButtonVisible == true )
			{
				panelWidth -= buttonSize;
			}
			
			int		xStart = panelWidth - this.m_navigationToolBar.Width - this.m_pageToolBar.Width - rightPadding;
			int		xWidth = panelWidth - xStart - rightPadding;
			if ( xWidth < 0 )
			{
				xWidth = 0;
			}
			this.m_pageNavigatorPanel.Left	= xStart;
			this.m_pageNavigatorPanel.Width	= xWidth;
			this.m_pageToolBar.Left = 0;
			this.m_navigationToolBar.Left =  m_pageToolBar.Width;
			this.m_pageNavigatorPanel.Invalidate();
			this.m_pageToolBar.Invalidate();
			this.m_navigationToolBar.Invalidate();
			// Runs on every header layout, so the buttons' enabled state and tips are also set
			// during construction.
			this.UpdateNavigationButtonState();

			////////end layoutnav

			m_taskPanel.Left = this.ClientRectangle.X;
			int		taskPanelMinimmumY = this.ClientRectangle.Y;
			if ( m_captionVisible && m_captionLabel.Bottom > taskPanelMinimmumY )
			{
				taskPanelMinimmumY = m_captionLabel.Bottom;
			}
			if ( m_closeButtonVisible && m_closeTaskGuideButton.Bottom > taskPanelMinimmumY )
			{
				taskPanelMinimmumY = m_closeTaskGuideButton.Bottom;
			}
			if ( m_pageNavigatorVisible && m_pageNavigatorPanel.Bottom > taskPanelMinimmumY )
			{
				taskPanelMinimmumY = m_pageNavigatorPanel.Bottom;
			}
			m_taskPanel.Top	= taskPanelMinimmumY;
			m_taskPanel.Width = this.ClientSize.Width;

			int		panelHeight = this.ClientSize.Height - m_taskPanel.Top;
			if( panelHeight < 0 )
			{
				panelHeight = 0;
			}
			m_taskPanel.Height = panelHeight;
		}

		/// <summary>
		/// Layout and dock all the controls in the clientarea associated with the task guide.
		/// </summary>
		private void LayoutControls()
		{
			// The page is rebuilt from scratch. If the current name is not in the table, including
			// an empty name, the panel is left empty.
			this.ClearPage();
			this.SuspendLayout();
			try
			{
				if (this.m_contextPages.Contains(m_currentPageName) == false )
				{
					// no pages defined.  just return
					return;
				}

				// Tab order starts after the panel's own TabIndex and advances for every item,
				// including null items and items that end up hidden.
				int tabOrder			= m_taskPanel.TabIndex;

				// compute our layout, allows for vertical scroll bar
				int	buttonPanelWidth	= (m_taskPanel.ClientRectangle.Width)- c_widthScrollPad;
				// Item width is the panel's client width minus c_widthScrollPad, raised to
				// AutoScrollMinSize.Width. Example: client 200 gives 195; client 120 gives 115,
				// raised to 150.
				if ( buttonPanelWidth < this.m_taskPanel.AutoScrollMinSize.Width)
				{
					buttonPanelWidth = this.m_taskPanel.AutoScrollMinSize.Width;
				}
				if ( buttonPanelWidth < 0 )
				{
					// no panel width available
					buttonPanelWidth = 0;
				}
				int yStart = m_taskPanel.ClientRectangle.Y + c_firstControlVerticalOffset;

				ContextType		theContext = (ContextType)m_contextPages[m_currentPageName];
				if ( theContext == null || theContext.Items == null )
				{
					return;
				}

				for (int i = 0; i < theContext.Items.Length; i++ )
				{
					Control		c = null;
					object		o = theContext.Items[i];

					tabOrder++;
					if ( o is HeaderType )
					{
						c =		NewTaskGuideHeaderControl((HeaderType)o, yStart);
					}
					else if ( o is LabelType )
					{
						c = NewTaskGuideLabelControl((LabelType)o, yStart, buttonPanelWidth);
					}
					else if (o is LocalLinkType )
					{
						c = NewTaskGuideLocalLinkControl((LocalLinkType)o, m_imageList, m_imageNames, yStart, buttonPanelWidth);
					}
					else if ( o is UrlLinkType )
					{
						c = NewTaskGuideUrlLinkControl((UrlLinkType)o, m_imageList, m_imageNames, yStart, buttonPanelWidth);
					}

					if ( c != null )
					{
						// Headers and labels are always visible. A link is visible only when every
						// state item matches it, and with no state items every link is shown.
						// Hidden controls keep their place in m_activeControls but do not move
						// yStart down.
						bool	visible = this.ControlVisibility(c);
						if ( visible == true )
						{
							yStart = SetControlPosition(yStart, buttonPanelWidth, c);
						}
						c.Visible = visible;
						c.TabIndex = tabOrder;
					}
				}
				this.Invalidate(true);
			}
			finally
			{
				this.ResumeLayout();
			} // end finally

		} // end method LayoutControls

		/// <summary>
		/// Resizes and repositions all controls managed by the task guide within the task guide.
		/// </summary>
		private void AdjustControls()
		{
			// compute our layout
			int	width		= (m_taskPanel.ClientRectangle.Width) - c_widthScrollPad;
			if ( width < this.m_taskPanel.AutoScrollMinSize.Width )
			{
				width = this.m_taskPanel.AutoScrollMinSize.Width;
			}
			if ( width < 0 )
			{
				// no width available
				width = 0;
			}

			int yStart = m_taskPanel.ClientRectangle.Y + c_firstControlVerticalOffset;

			// Keeps the caption label at least as wide as its text, as measured by the last
			// LayoutHeader.
			if ( m_captionLabel.Visible )
			{
				if ( m_captionLabel.Width < m_minimumCaptionLabelWidth )
				{
					m_captionLabel.Width = m_minimumCaptionLabelWidth;
				}
			}

			if ( this.m_activeControls == null)
			{
				return;
			}
			foreach( Control c in m_activeControls)
			{
				if ( c == null )
				{
					continue;
				}
				if ( c is TaskGuideHeaderControl )
				{
					// Headers are only widened, never narrowed. Labels and links take the new
					// width exactly and recompute their height from it.
					if ( c.Width < width )
					{
						c.Width = width;
					}
				}
				else if ( c is TaskGuideLabelControl)
				{
					TaskGuideLabelControl	l = c as TaskGuideLabelControl;
					l.Width = width;
					l.Height = l.RecommendedHeight;
				}
				else if ( c is TaskGuideLocalLinkControl )
				{
					TaskGuideLocalLinkControl	l = c as TaskGuideLocalLinkControl;
					l.Width = width;
					l.Height = l.RecommendedHeight;
				}
				else if ( c is TaskGuideUrlLinkControl )
				{
					TaskGuideUrlLinkControl		l = c as TaskGuideUrlLinkControl;
					l.Width = width;
					l.Height = l.RecommendedHeight;
				}
				else
				{
					continue;
				}

				// Hidden controls are resized but not positioned, so they take no vertical space.
				if ( c.Visible == true )
				{
					yStart = SetControlPosition(yStart, width, c);
				}
			}
		}

		/// <summary>
		/// Updates the Navigation buttons so they are enabled or disabled.
		/// </summary>
		private void UpdateNavigationButtonState()
		{
			// Buttons are enabled from the stack counts, and the tips name the page a click would
			// show, using the ResMgr formats. Going through the properties raises the tip-text
			// changed events, and the button text changes only while tips are on.
			m_forwardPageButton.Enabled = (m_forwardPageStack.Count != 0);
			if ( ForwardPage.Length == 0 )
			{
				this.ForwardButtonToolTipText = "";
			}
			else
			{
				this.ForwardButtonToolTipText = string.Format(ResMgr.TaskguideForwardButtonToolTip, ForwardPage);
			}
			m_backPageButton.Enabled			= (m_backPageStack.Count != 0);
			if ( BackPage.Length == 0 )
			{
				this.BackButtonToolTipText = "";
			}
			else
			{
				this.BackButtonToolTipText = string.Format(ResMgr.TaskguideBackButtonToolTip, BackPage );
			}
			// The page selector is enabled only when at least one page is defined.
			m_taskPageButton.Enabled			= (m_contextPages.Count != 0);
		}

		/// <summary>
		/// Updates the visibility and take control positions in response to a state item value change.
		/// </summary>
		/// <param name="stateItem">State item that was changed.</param>
		private void UpdateControlPositions(TaskGuideStateItem stateItem)
		{
			// Restacks the current controls after one state item changed. Visibility is judged
			// against all registered items, as LayoutControls judges it. Stacking starts where
			// LayoutControls starts, at the top of m_taskPanel, which holds the controls.
			int yStart = m_taskPanel.ClientRectangle.Y + c_firstControlVerticalOffset;

			if ( this.m_activeControls == null)
			{
				return;
			}
			this.SuspendLayout();
			foreach( Control c in m_activeControls)
			{
				bool	visible = this.ControlVisibility(c);
				c.Visible = visible;
				if (visible )
				{
					// Uses the overload that keeps each control's current width, so only positions
					// change.
					yStart = SetControlPosition(yStart, c);
				}
			}
			this.ResumeLayout();
		}

		/// <summary>
		/// Evalutes whether a linkage control will be visible based on the definition in the task guide.
		/// </summary>
		/// <param name="control">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(Control control)
		{
			// A control stays visible only if every state item agrees. With an empty list the loop
			// never runs and the result is true.
			if ( m_stateItems == null )
			{
				// no state, return false since no state means no visibility
				return false;
			}
			bool	visible = true;

			foreach ( TaskGuideStateItem stateItem in m_stateItems )
			{
				if ( this.ControlVisibility(control, stateItem) == false )
				{
					visible = false;
				}
			}
			return visible;
		}

		/// <summary>
		/// Evalutes whether a task guide local link control will be visible based on the definition in the task guide.
		/// </summary>
		/// <param name="link">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(TaskGuideLocalLinkControl link)
		{
			// Same all-items rule as the Control overload, restricted to local links. A null link
			// counts as hidden.
			if ( link == null )
			{
				return false;
			}

			if ( m_stateItems == null )
			{
				// no state, return false since no state means no visibility
				return false;
			}
			bool	visible = true;

			foreach ( TaskGuideStateItem stateItem in m_stateItems )
			{
				if ( this.ControlVisibility(link, stateItem) == false )
				{
					visible = false;
				}
			}
			return visible;
		}

		/// <summary>
		/// Evalutes whether a universal resource locator (URL) link control will be visible based on the definition in the task guide.
		/// </summary>
		/// <param name="link">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(TaskGuideUrlLinkControl link)
		{
			// Same all-items rule for URL links. A null link counts as hidden.
			if ( link == null )
			{
				return false;
			}

			if ( m_stateItems == null )
			{
				// no state, return false since no state means no visibility
				return false;
			}
			bool	visible = true;

			foreach ( TaskGuideStateItem stateItem in m_stateItems )
			{
				if ( this.ControlVisibility(link, stateItem) == false )
				{
					visible = false;
				}
			}
			return visible;
		}

		/// <summary>
		/// Evaluates the visibility of a linkage control based on a specific state item value.
		/// </summary>
		/// <param name="control">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(Control control, TaskGuideStateItem stateItem)
		{
			// Dispatches on the runtime type. Anything that is not a link, such as a header or
			// label, is always visible.
			if ( control is TaskGuideLocalLinkControl )
			{
				return this.ControlVisibility( control as TaskGuideLocalLinkControl, stateItem );
			}
			if ( control is TaskGuideUrlLinkControl )
			{
				return this.ControlVisibility(control as TaskGuideUrlLinkControl, stateItem );
			}
			return true;
		}

		/// <summary>
		/// Evaluates whether a task guide local link control will be visible based on the specific state item.
		/// </summary>
		/// <param name="link">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(TaskGuideLocalLinkControl link, TaskGuideStateItem stateItem)
		{
			if ( link == null )
			{
				return false;
			}
			// Visibility for one state item is the link's own Matches result.
			return link.Matches(stateItem);
		}

		/// <summary>
		/// Evaluates whether a universal resource locator (URL) link control will be visible based on a specific state item.
		/// </summary>
		/// <param name="link">Linkage control (task guide local link or universal resource locator link).</param>
		/// <returns>True if the linkage control should be visible.</returns>
		private bool ControlVisibility(TaskGuideUrlLinkControl link, TaskGuideStateItem stateItem)
		{
			if ( link == null )
			{
				return false;
			}
			return link.Matches(stateItem);
		}

		/// <summary>
		/// Sets the tip text for a control and embedded linkages.
		/// </summary>
		/// <param name="toolTipControl">The tool tip control to store tool tips.</param>
		/// <param name="control">The specific control to apply the tool tip to.</param>
		/// <param name="tip">String representing the tip to use.</param>
		private void SetToolTips(System.Windows.Forms.ToolTip toolTipControl, System.Windows.Forms.Control control, string tip)
		{
			// The tip is set on the control's direct children as well, so hovering an inner part
			// shows the same text. Only one level of children is reached.
			foreach ( Control c in control.Controls )
			{
				toolTipControl.SetToolTip(c, tip);
			}
			toolTipControl.SetToolTip(control, tip);
		}

		/// <summary>
		/// Sets the positions of a linkage control based on the width and the current control height and current vertical position.
		/// </summary>
		/// <param name="y">The desired minimum Y distance from the top of the area to place the control.</param>
		/// <param name="width">The desired width of the control.</param>
		/// <param name="control">The control to be positioned.</param>
		/// <returns>The Y position of the bottom of the updated positioned control.</returns>
		private int SetControlPosition(int y, int width, Control control)
		{
			// Sets the width first, because SetControlPosition returns a bottom based on the
			// control's current height.
			control.Size = new Size(width, control.Size.Height);

			return SetControlPosition(y, control);
		}

		/// <summary>
		/// Sets the position of a linkage control based on the postion with respect to other controls.
		/// </summary>
		/// <param name="y">The Y position the bottom of the created control.</param>
		/// <param name="control">The control to be positioned.</param>
		/// <returns>The Y position of the bottom of the control positioned.</returns>
		private int SetControlPosition(int y, Control control)
		{
			// The item's vertical offset is added above the control and twice more below it.
			// Example with no scrolling: a label at y 4 with height 13 gets top 6 and returns 6 +
			// 13 + 4 = 23, so the next label's top is 25. The panel's AutoScrollPosition is added
			// to both coordinates.
			int		yPosition		= y + GetControlVerticalOffset(control)  + m_taskPanel.AutoScrollPosition.Y;
			int		xPosition		= GetControlHorizontalOffset(control) + m_taskPanel.AutoScrollPosition.X;

			control.Location = new Point(xPosition, yPosition);
			return yPosition + control.Height + ( GetControlVerticalOffset(control) * 2);
		}


		/// <summary>
		/// Evaluates the vertical offset from other controls for a linkage control.
		/// </summary>
		/// <param name="control">Task Guide Control that offset is being computed for.</param>
		/// <returns>The distance in the Y direction.</returns>
		private int GetControlVerticalOffset(Control control)
		{
			// Headers get 5 pixels; labels and both link kinds get 2. Any other control gets 0.
			int		offset = 0;
			if ( control is TaskGuideHeaderControl )
			{
				offset = c_headerVerticalOffset;
			}
			else if ( control is TaskGuideLabelControl )
			{
				offset= c_labelVerticalOffset;
			}
			else if ( control is TaskGuideLocalLinkControl )
			{
				offset = c_linkVerticalOffset;
			}
			else if ( control is TaskGuideUrlLinkControl )
			{
				offset = c_linkVerticalOffset;
			}
			return offset;
		}

		/// <summary>
		/// Evaluates the horizontal (X position in pixels) distance for a specific Task Guide control.
		/// </summary>
		/// <param name="c">Task Guide Control that the horizontal offset is being computed for.</param>
		/// <returns>The distance in the X direction to push the control.</returns>
		private int GetControlHorizontalOffset(Control c)
		{
			// Every known kind currently uses 2 pixels. Unknown controls get 0.
			int		offset = 0;
			if ( c is TaskGuideHeaderControl )
			{
				offset = c_headerHorizontalOffset;
			}
			else if ( c is TaskGuideLabelControl )
			{
				offset= c_labelHorizontalOffset;
			}
			else if ( c is TaskGuideLocalLinkControl )
			{
				offset = c_linkHorizontalOffset;
			}
			else if ( c is TaskGuideUrlLinkControl )
			{
				offset = c_linkHorizontalOffset;
			}
			return offset;
		}

		/// <summary>
		/// Event is raised when the Close button in the task guide is clicked.
		/// </summary>
		public event EventHandler CloseButtonClicked;

		/// <summary>
		/// Provides a way to raise the CloseButtonClicked event from outside this class.  Method occurs
		/// after button is clicked.
		/// </summary>
		/// <param name="sender">The closeTaskGuideButton control.</param>
		/// <param name="e">Event object arguments.</param>
		protected virtual void OnCloseButtonClicked(object sender, EventArgs e)
		{
			// If the CloseButtonClicked event isn't null then raise it.
			if (CloseButtonClicked != null)
				CloseButtonClicked(sender, e);

		} // end event CloseButtonClicked

		/// <summary>
		/// Method is called when the close button is clicked.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			// Only raises CloseButtonClicked. The control does not hide itself, so the host
			// decides what closing means.
			OnCloseButtonClicked(sender, e);
		} // end method CloseButton_Click


		/// <summary>
		/// Event is raised when a TaskGuideLocalLink gets clicked.
		/// </summary>
		public event TaskGuideLocalLinkClickedEventHandler LocalLinkClicked;

		/// <summary>
		/// Provides a way to raise the LocalLinkClicked event from outside this class.  Method occurs
		/// after the Local Link has been clicked.
		/// </summary>
		/// <param name="sender">The clicked Local link control.</param>
		/// <param name="eventArg">Event object arguments.</param>
		protected virtual void OnLocalLinkClicked(object sender, TaskGuideLocalLinkClickEventArgs eventArg)
		{

			// If the LocalLinkClicked event isn't null then raise it.
			if (LocalLinkClicked != null)
				LocalLinkClicked(sender, eventArg);

		} // end event LocalLinkClicked

		/// <summary>
		/// Method is called after a task guide local link is clicked.
		/// </summary>
		private void LocalLink_Clicked(object sender, EventArgs e)
		{
			// The index is the link's position in m_activeControls, which counts headers, labels
			// and hidden items in page order, or -1 if the link is not on the current page.
			TaskGuideLocalLinkControl		control = sender as TaskGuideLocalLinkControl;
			this.OnLocalLinkClicked(sender, new TaskGuideLocalLinkClickEventArgs(control, FindIndexOfControl(control)));
		}


		/// <summary>
		/// Event raised when task guide URL Link control is clicked.
		/// </summary>
		public event TaskGuideUrlLinkClickedEventHandler UrlLinkClicked;

		/// <summary>
		/// Provides a way to raise the UrlLinkClicked event from outside this class.  Method occurs
		/// after the Url Link has been clicked.
		/// </summary>
		/// <param name="sender">The clicked Url link control.</param>
		/// <param name="eventArg">Event object arguments.</param>
		protected virtual void OnUrlLinkClicked(object sender, TaskGuideUrlLinkClickEventArgs eventArg)
		{

			// If the UrlLinkClicked event isn't null then raise it.
			if (UrlLinkClicked != null)
				UrlLinkClicked(sender, eventArg);

		} // end event UrlLinkClicked

		/// <summary>
		/// Method is invoked when the User Resource Locator (URL) Link is clicked.
		/// </summary>
		private void UrlLink_Clicked(object sender, EventArgs e)
		{
			TaskGuideUrlLinkControl		control = sender as TaskGuideUrlLinkControl;
			OnUrlLinkClicked(sender, new TaskGuideUrlLinkClickEventArgs(control, FindIndexOfControl(control)));
		}

		/// <summary>
		/// Finds the index of a control in the list of active controls.
		/// </summary>
		/// <param name="control">Control to look for.</param>
		/// <returns>The index that the control was located if found.</returns>
		private int FindIndexOfControl(Control control)
		{
			// Compares references, so a pooled control not on the current page is not found and
			// gives -1.
			int i = 0;
			foreach ( Control c in m_activeControls)
			{
				if ( control == c )
				{
					return i;
				}
				i++;
			}
			return -1;
		}

		/// <summary>
		/// Method is called when a toolbar button is clicked.
		/// </summary>
		private void ToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The page toolbar has only the task button, so any click opens the modal selection
			// dialog with the defined page names. A null or empty selection is ignored; otherwise
			// CurrentPage is set, which records history.
			TaskGuidePageSelectionDialog	d = new TaskGuidePageSelectionDialog(this.GetPageNames());
			d.ShowDialog(this);
			if ( d.DialogResult == DialogResult.OK)
			{
				string	pageName = d.SelectedPage;
				if ( pageName == null )
				{
					return;
				}
				if ( pageName.Length == 0 )
				{
					return;
				}
				this.CurrentPage = pageName;
			}
		}

		/// <summary>
		/// Method is called when a navigation toolbar button is clicked.
		/// </summary>
		private void m_navigationToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The two navigation buttons map to Back and Forward. Disabled buttons do not click,
			// and both methods return on an empty stack anyway.
			if ( e.Button == m_backPageButton )
			{
				this.Back();
			}
			else if ( e.Button == m_forwardPageButton )
			{
				this.Forward();
			}
		}

		/// <summary>
		/// Method is called when a state item's value is changed.
		/// </summary>
		private void StateValueChanged(object sender, EventArgs e)
		{
			// The handler returns early if sender is null. The controls are then restacked with
			// their visibility judged against every registered item.
			TaskGuideStateItem		stateItem = sender as TaskGuideStateItem;
			if ( sender == null )
			{
				return;
			}
			if ( this.m_activeControls == null )
			{
				return;
			}
			this.UpdateControlPositions(stateItem);
		}

		/// <summary>
		/// This method is for custom painting the caption area when different border styles are chosen.
		/// </summary>
		private void CaptionLabel_Paint(object sender, PaintEventArgs e)
		{
			// Draws only for FixedSingle, and skips drawing when the border color equals the
			// caption back color, since the line would not show. The pen is created and disposed
			// on each paint.
			if ( this.m_captionLabel == null )
			{
				return;
			}
			if ( this.m_captionBorderStyle != BorderStyle.FixedSingle )
			{
				return;
			}
			if ( this.m_captionBorderColor.ToArgb() == this.m_captionLabel.BackColor.ToArgb() )
			{
				return;
			}
			Pen	pen = new Pen(this.m_captionBorderColor, 1.0F);
			try
			{
				// The four lines stop one pixel short of each corner, leaving the corners undrawn.
				// The width comes from the control's client width, not the label's.
				Rectangle		r = new Rectangle(0, 0, this.ClientRectangle.Width-1, this.m_captionLabel.Height-1);
				e.Graphics.DrawLine( pen, r.Left+1, r.Top, r.Right-1, r.Top );
				e.Graphics.DrawLine( pen, r.Left+1, r.Bottom, r.Right-1, r.Bottom );
				e.Graphics.DrawLine( pen, r.Left, r.Top+1, r.Left, r.Bottom-1 );
				e.Graphics.DrawLine( pen, r.Right, r.Top+1, r.Right, r.Bottom-1 );
			}
			finally
			{
				if(pen!= null)
				{
					pen.Dispose();
				}
			}
		}

		/// <summary>
		/// Method is called when the user control is resized.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// The base handler runs first, so the anchored m_taskPanel has its new size before
			// AdjustControls reads its width.
			base.OnResize (e);
			this.AdjustControls();
		}

		/// <summary>
		/// Method is called when the mouse enters the close button and apdates the painting.
		/// </summary>
		private void CloseTaskGuideButton_MouseEnter(object sender, EventArgs e)
		{
			// Only the flag changes; the new state shows the next time the button is painted.
			m_mouseOverClose = true;
		}

		/// <summary>
		/// Method is called when the mouse leaves the close button and updates the painting.
		/// </summary>
		private void CloseTaskGuideButton_MouseLeave(object sender, EventArgs e)
		{
			m_mouseOverClose = false;
		}

		/// <summary>
		/// Method is called when the painting of the close button is done.
		/// </summary>
		private void CloseTaskGuideButton_Paint(object sender, PaintEventArgs e)
		{
			// While the mouse is away, a frame in the caption back color is painted over the
			// button's outermost pixel ring. On hover that frame is skipped and the button's own
			// edge shows.
			Rectangle		r = new Rectangle(0, 0, this.m_closeTaskGuideButton.Width-1, m_closeTaskGuideButton.Height-1);
			if ( m_mouseOverClose==false)
			{
				e.Graphics.DrawLine(this.CaptionBackPen, r.Left, r.Top, r.Right, r.Top);
				e.Graphics.DrawLine(this.CaptionBackPen, r.Right, r.Top, r.Right, r.Bottom);
				e.Graphics.DrawLine(this.CaptionBackPen, r.Right, r.Bottom, r.Left, r.Bottom);
				e.Graphics.DrawLine(this.CaptionBackPen, r.Left, r.Bottom, r.Left, r.Top);
			}

			// A second ring, inset 4 pixels and also drawn in the caption back color, sits just
			// outside the cross.
			r.Inflate(-4, -4);
			e.Graphics.DrawLine(this.CaptionBackPen, r.Left, r.Top, r.Right, r.Top);
			e.Graphics.DrawLine(this.CaptionBackPen, r.Right, r.Top, r.Right, r.Bottom);
			e.Graphics.DrawLine(this.CaptionBackPen, r.Right, r.Bottom, r.Left, r.Bottom);
			e.Graphics.DrawLine(this.CaptionBackPen, r.Left, r.Bottom, r.Left, r.Top);

			Pen				forePen = SystemPens.ControlText;
			// The cross box becomes 20 minus the inset width, or 2 pixels smaller when that would
			// make it larger. Examples: an 18-pixel button gives an inset of 9, and growX of 1
			// becomes -1, leaving 7; a 22-pixel button gives 13 and growX -3, also leaving 7.
			int				growX = 10 - r.Width;
			if ( growX > 0 )
			{
				growX = -1;
			}
			int				growY = 10 - r.Height;
			if ( growY > 0 )
			{
				growY = -1;
			}
			r.Inflate(growX, growY);
			e.Graphics.DrawLine(forePen, r.Left, r.Top, r.Right, r.Bottom);
			e.Graphics.DrawLine(forePen, r.Left, r.Bottom, r.Right, r.Top);
			// The cross is drawn again shifted one pixel left and one pixel right of the first
			// pass, making each stroke three pixels wide.
			r.X -= 1;
			e.Graphics.DrawLine(forePen, r.Left, r.Top, r.Right, r.Bottom);
			e.Graphics.DrawLine(forePen, r.Left, r.Bottom, r.Right, r.Top);
			r.X += 2;
			e.Graphics.DrawLine(forePen, r.Left, r.Top, r.Right, r.Bottom);
			e.Graphics.DrawLine(forePen, r.Left, r.Bottom, r.Right, r.Top);
		}

		/// <summary>
		/// Provides a way to dispose of the internal font and colors that this control uses.
		/// </summary>
		private void ReleasePens()
		{
			// Both pens are disposed and the fields cleared, so the CaptionForePen and
			// CaptionBackPen getters build new pens in the current colors on next use.
			if ( m_captionForePen != null )
			{
				m_captionForePen.Dispose();
			}
			m_captionForePen = null;
			if ( this.m_captionBackPen != null )
			{
				this.m_captionBackPen.Dispose();
			}
			this.m_captionBackPen = null;
		}
		#endregion

        private void TaskGuideControl_Load(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Foreground color of the caption area.
		/// </summary>
		private Pen CaptionForePen
		{
			// Built on first use and cached until ReleasePens runs after a caption color change or
			// disposal.
			get
			{
				if (m_captionForePen == null)
				{
					m_captionForePen = new Pen(this.CaptionForeColor, 1.0F);
				}
				return m_captionForePen;
			}
		}

		/// <summary>
		/// Background color of the caption area.
		/// </summary>
		private Pen CaptionBackPen
		{
			get
			{
				// Created with the current CaptionBackColor. CloseTaskGuideButton_Paint uses it on
				// every paint, so caching avoids a new pen each time.
				if (m_captionBackPen == null)
				{
					m_captionBackPen = new Pen(this.CaptionBackColor, 1.0F);
				}
				return m_captionBackPen;
			}
		}

    }
}
