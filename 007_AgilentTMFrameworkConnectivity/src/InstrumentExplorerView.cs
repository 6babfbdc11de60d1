/*
 * Hosts the interface and instrument tree, an IocExplorer placed inside the tree panel, beside a
 * panel that shows one properties control for the current selection. The explorer's events arrive
 * at ReceiveIocExplorerEvent. That handler prompts for a reboot, swaps or refreshes the properties
 * control, or re-raises the event to the host through SendApplicationEvent. The discovery source
 * is chosen once, in the constructor, from a configuration setting. The tree panel size is read
 * from user settings on Load and written back by Shutdown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework;

#pragma warning disable 1591 // Disables warnings about not having xml comments for public/protected methods

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// InstrumentExplorer View object.
	/// </summary>
	public class InstrumentExplorerView : BaseView
	{
		#region Member Variables ...

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.ComponentModel.IContainer m_components = null;
		/// <summary>
		/// Created in the services constructor; it stays null when the designer constructor is used
		/// or when construction fails before the assignment.
		/// </summary>
		private IocExplorer m_iocExplorer = null;
		/// <summary>
		/// The control currently shown in the properties panel. It is replaced only through
		/// ActivePropertiesView, which also disposes the previous one.
		/// </summary>
		private IocElementPropertiesView m_activePropertiesView = null;

		private System.Windows.Forms.Splitter m_splitter;
		private System.Windows.Forms.Label m_treeLabel;
		private System.Windows.Forms.Panel m_iocExplorerPanel;
		private System.Windows.Forms.Panel m_treeViewPanel;
		private System.Windows.Forms.Button m_buttonRefresh;
		private System.Windows.Forms.Panel m_propertiesViewPanel;

		private System.Windows.Forms.ToolTip m_toolTip;
		#endregion

		#region Construction ...

		/// <summary>
		/// Designer constructor.
		/// Do not use.
		/// </summary>
		public InstrumentExplorerView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// This action adds the IocExplorer to the TreeControlAdapter TreeControl.
		/// </summary>
		public InstrumentExplorerView( ApplicationServices services ) 
			: base( services )
		{
			// Any exception during setup is written to trace output and swallowed, so this
			// constructor never throws to its caller.
			try
			{
				m_components = null;
				m_iocExplorer = null;
				m_activePropertiesView = null;
	
				// This call is required by the Windows.Forms Designer.
				InitializeComponent();

				// this action creates the component
				m_iocExplorer = new IocExplorer( services );

				// Anchoring on all four sides and starting at the panel's current size makes the
				// explorer grow and shrink with the panel; this needs InitializeComponent to have
				// created the panel first.
				m_iocExplorer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				m_iocExplorer.Size = new Size( this.m_iocExplorerPanel.Width, this.m_iocExplorerPanel.Height );
				this.m_iocExplorerPanel.Controls.Add( m_iocExplorer );
			
				// 
				// Connect events
				//				
				m_iocExplorer.SendContextMenuEvent += new ContextMenuEventHandler( ReceiveContextMenuEvent );
				// The explorer event handler is the route for selection, properties refresh,
				// status and reboot requests; the context menu handler is wired alongside it.
				m_iocExplorer.SendIocExplorerEvent += new IocExplorerEventHandler( ReceiveIocExplorerEvent );

				//
				// Set confguration settings into local objects
				//				
				SettingsConstants.InitializeSettings( services.SettingsManager );

				//
				// Setup faux discovery for demo mode
				//
				if( FauxDiscoveryEnabled() )
				{
					// Demo mode uses only debug discovery, so no real interfaces are queried;
					// otherwise IO library and VISA discovery run. IVI discovery is off in both
					// cases.
					m_iocExplorer.DebugDiscoveryEnabled = true;
					m_iocExplorer.IoLibDiscoveryEnabled = false;
					m_iocExplorer.VisaDiscoveryEnabled = false;
					m_iocExplorer.IviDiscoveryEnabled = false;
				}
				else 
				{
					m_iocExplorer.DebugDiscoveryEnabled = false;
					m_iocExplorer.IoLibDiscoveryEnabled = true;
					m_iocExplorer.VisaDiscoveryEnabled = true;
					m_iocExplorer.IviDiscoveryEnabled = false;
				}
			}
			catch( System.Exception except )
			{
				System.Diagnostics.Trace.WriteLine( except );
				System.Diagnostics.Trace.WriteLine( except.StackTrace );
				System.Diagnostics.Trace.WriteLine( except.HelpLink );
				System.Diagnostics.Trace.WriteLine( except.Message );
				System.Diagnostics.Trace.WriteLine( except.Source );
				System.Diagnostics.Trace.WriteLine( except.TargetSite );
			}
		}

		#endregion


		#region Destruction

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Containers are released only on an explicit Dispose, not on the finalizer path where
			// disposing is false.
			if( disposing )
			{
				if(m_components != null)
				{
					m_components.Dispose();
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion


		#region Application Event Processing

		/// <summary>
		/// ApplicationEvent event.
		/// </summary>
		public event ApplicationEventHandler SendApplicationEvent;

		/// <summary>
		/// This action sends an event to listners.
		/// </summary>
		private void OnApplicationEvent( object sender, ApplicationEventArgs e )
		{
			// The delegate is null when nothing has subscribed, so this check avoids a
			// NullReferenceException.
			if( SendApplicationEvent != null )
				SendApplicationEvent( sender, e );
		}
		#endregion


		#region Event Processing

		/// <summary>
		/// This action should route the incoming event to the appropriate Event.
		/// </summary>
		private void ReceiveIocExplorerEvent( Object sender, IocExplorerEventArgs e )
		{
			// this guards against an unexpected null sender. That is, events raised
			// by the IocExplorer should never supply a null value for the sender.
			if( sender == null )
			{
				return;
			}

			// this guards against an unexpected null parameter.  It doesn't
			// make sense to call this method with a null parameter (we need
			// the parameter to determine how to handle the event.)
			if( e == null )
			{
				return;
			}
				
			// call the appropriate event handler
			switch( e.EventType )
			{
				// The payload type depends on the event kind: a bool passed on as the undoButton
				// flag here, and an IxTreeNode for selection. A payload of another type throws
				// InvalidCastException.
				case IocExplorerEventType.DisplayRebootDialog :
					ShowRebootDialog( (bool)e.EventPayload );
					break;

				case IocExplorerEventType.SelectionChanged :
					UpdateSelectedNode( (IxTreeNode)e.EventPayload );
					break;

				case IocExplorerEventType.UpdatePropertiesViewStatus :
					UpdatePropertiesView();
					break;

				case IocExplorerEventType.UpdateExplorerStatus :
					UpdateExplorerStatus();
					break;

				// This kind is not handled here; it is re-raised to the host as InvalidateExplorer
				// with no payload.
				case IocExplorerEventType.InvalidateInstrumentExplorer :
					OnApplicationEvent( this, new ApplicationEventArgs( ApplicationEventType.InvalidateExplorer, null ) );
					break;

				default:
					break;
			}
		}

		#endregion 


		#region Properties
		/// <summary>
		/// This property references the IocExplorer component.
		/// </summary>
		public IocExplorer IocExplorer
		{
			get
			{
				return m_iocExplorer;
			}
		}

		/// <summary>
		/// This property sets or retrieves the width of the Tree Control panel.
		/// </summary>
		public Size TreePanelSize
		{
			get
			{
				return m_treeViewPanel.Size;
			}

			// Set from user settings in the Load handler and read back by Shutdown, so the panel
			// size carries over between sessions.
			set
			{
				m_treeViewPanel.Size = value;
			}
		}

		/// <summary>
		/// This property sets or retrieves the display of the Active Properties View control.
		/// </summary>
		public Control ActivePropertiesView
		{
			get
			{
				return m_activePropertiesView;
			}

			// A swap unhooks the old view from the explorer, removes it from the panel and
			// disposes it. It then docks the new view to fill the panel and hooks the new view's
			// events to the explorer.
			set
			{
				try
				{
					// Layout is suspended for the whole swap and resumed in finally, so the panel
					// lays out once, even when the early return for null is taken.
					m_propertiesViewPanel.SuspendLayout();

					// 
					// Remove old view
					// 
					if( m_activePropertiesView != null ) 
					{
						m_activePropertiesView.SuspendLayout();
					}

					if( m_activePropertiesView != null )
					{
						this.m_propertiesViewPanel.Controls.Remove( m_activePropertiesView );
						// Removing with a new delegate works because delegates compare equal by
						// target and method, which matches the delegate added when this view was
						// attached.
						m_activePropertiesView.SendPropertiesViewEvent -= new IocElementPropertiesViewEventHandler( m_iocExplorer.ReceiveIocElementPropertiesViewEvent );
						m_activePropertiesView.Dispose();
					}
	    
					// 
					// Attach new view
					// 
					IocElementPropertiesView view = value as IocElementPropertiesView;

					m_activePropertiesView = view; 
					if( view == null )
					{
						return;
					}

					view.SuspendLayout();
					view.Dock = DockStyle.Fill;
					this.m_propertiesViewPanel.Controls.Add( view );
					m_activePropertiesView.SendPropertiesViewEvent += new IocElementPropertiesViewEventHandler( m_iocExplorer.ReceiveIocElementPropertiesViewEvent );
					view.ResumeLayout( false );
				}
				finally
				{
					m_propertiesViewPanel.ResumeLayout();
				}
			}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InstrumentExplorerView));
			this.m_treeViewPanel = new System.Windows.Forms.Panel();
			this.m_iocExplorerPanel = new System.Windows.Forms.Panel();
			this.m_treeLabel = new System.Windows.Forms.Label();
			this.m_buttonRefresh = new System.Windows.Forms.Button();
			this.m_splitter = new System.Windows.Forms.Splitter();
			this.m_propertiesViewPanel = new System.Windows.Forms.Panel();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_treeViewPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_treeViewPanel
			// 
			this.m_treeViewPanel.AccessibleDescription = resources.GetString("m_treeViewPanel.AccessibleDescription");
			this.m_treeViewPanel.AccessibleName = resources.GetString("m_treeViewPanel.AccessibleName");
			this.m_treeViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_treeViewPanel.Anchor")));
			this.m_treeViewPanel.AutoScroll = ((bool)(resources.GetObject("m_treeViewPanel.AutoScroll")));
			this.m_treeViewPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_treeViewPanel.AutoScrollMargin")));
			this.m_treeViewPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_treeViewPanel.AutoScrollMinSize")));
			this.m_treeViewPanel.BackColor = System.Drawing.SystemColors.Window;
			this.m_treeViewPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_treeViewPanel.BackgroundImage")));
			this.m_treeViewPanel.Controls.Add(this.m_iocExplorerPanel);
			this.m_treeViewPanel.Controls.Add(this.m_treeLabel);
			this.m_treeViewPanel.Controls.Add(this.m_buttonRefresh);
			this.m_treeViewPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_treeViewPanel.Dock")));
			this.m_treeViewPanel.Enabled = ((bool)(resources.GetObject("m_treeViewPanel.Enabled")));
			this.m_treeViewPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_treeViewPanel.Font")));
			this.m_treeViewPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_treeViewPanel.ImeMode")));
			this.m_treeViewPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_treeViewPanel.Location")));
			this.m_treeViewPanel.Name = "m_treeViewPanel";
			this.m_treeViewPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_treeViewPanel.RightToLeft")));
			this.m_treeViewPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_treeViewPanel.Size")));
			this.m_treeViewPanel.TabIndex = ((int)(resources.GetObject("m_treeViewPanel.TabIndex")));
			this.m_treeViewPanel.Text = resources.GetString("m_treeViewPanel.Text");
			this.m_toolTip.SetToolTip(this.m_treeViewPanel, resources.GetString("m_treeViewPanel.ToolTip"));
			this.m_treeViewPanel.Visible = ((bool)(resources.GetObject("m_treeViewPanel.Visible")));
			// 
			// m_iocExplorerPanel
			// 
			this.m_iocExplorerPanel.AccessibleDescription = resources.GetString("m_iocExplorerPanel.AccessibleDescription");
			this.m_iocExplorerPanel.AccessibleName = resources.GetString("m_iocExplorerPanel.AccessibleName");
			this.m_iocExplorerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_iocExplorerPanel.Anchor")));
			this.m_iocExplorerPanel.AutoScroll = ((bool)(resources.GetObject("m_iocExplorerPanel.AutoScroll")));
			this.m_iocExplorerPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_iocExplorerPanel.AutoScrollMargin")));
			this.m_iocExplorerPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_iocExplorerPanel.AutoScrollMinSize")));
			this.m_iocExplorerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_iocExplorerPanel.BackgroundImage")));
			this.m_iocExplorerPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_iocExplorerPanel.Dock")));
			this.m_iocExplorerPanel.Enabled = ((bool)(resources.GetObject("m_iocExplorerPanel.Enabled")));
			this.m_iocExplorerPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_iocExplorerPanel.Font")));
			this.m_iocExplorerPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_iocExplorerPanel.ImeMode")));
			this.m_iocExplorerPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_iocExplorerPanel.Location")));
			this.m_iocExplorerPanel.Name = "m_iocExplorerPanel";
			this.m_iocExplorerPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_iocExplorerPanel.RightToLeft")));
			this.m_iocExplorerPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_iocExplorerPanel.Size")));
			this.m_iocExplorerPanel.TabIndex = ((int)(resources.GetObject("m_iocExplorerPanel.TabIndex")));
			this.m_iocExplorerPanel.Text = resources.GetString("m_iocExplorerPanel.Text");
			this.m_toolTip.SetToolTip(this.m_iocExplorerPanel, resources.GetString("m_iocExplorerPanel.ToolTip"));
			this.m_iocExplorerPanel.Visible = ((bool)(resources.GetObject("m_iocExplorerPanel.Visible")));
			// 
			// m_treeLabel
			// 
			this.m_treeLabel.AccessibleDescription = resources.GetString("m_treeLabel.AccessibleDescription");
			this.m_treeLabel.AccessibleName = resources.GetString("m_treeLabel.AccessibleName");
			this.m_treeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_treeLabel.Anchor")));
			this.m_treeLabel.AutoSize = ((bool)(resources.GetObject("m_treeLabel.AutoSize")));
			this.m_treeLabel.BackColor = System.Drawing.Color.CornflowerBlue;
			this.m_treeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_treeLabel.Dock")));
			this.m_treeLabel.Enabled = ((bool)(resources.GetObject("m_treeLabel.Enabled")));
			this.m_treeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_treeLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_treeLabel.Font")));
			this.m_treeLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_treeLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_treeLabel.Image")));
			this.m_treeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_treeLabel.ImageAlign")));
			this.m_treeLabel.ImageIndex = ((int)(resources.GetObject("m_treeLabel.ImageIndex")));
			this.m_treeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_treeLabel.ImeMode")));
			this.m_treeLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_treeLabel.Location")));
			this.m_treeLabel.Name = "m_treeLabel";
			this.m_treeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_treeLabel.RightToLeft")));
			this.m_treeLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_treeLabel.Size")));
			this.m_treeLabel.TabIndex = ((int)(resources.GetObject("m_treeLabel.TabIndex")));
			this.m_treeLabel.Text = resources.GetString("m_treeLabel.Text");
			this.m_treeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_treeLabel.TextAlign")));
			this.m_toolTip.SetToolTip(this.m_treeLabel, resources.GetString("m_treeLabel.ToolTip"));
			this.m_treeLabel.Visible = ((bool)(resources.GetObject("m_treeLabel.Visible")));
			// 
			// m_buttonRefresh
			// 
			this.m_buttonRefresh.AccessibleDescription = resources.GetString("m_buttonRefresh.AccessibleDescription");
			this.m_buttonRefresh.AccessibleName = resources.GetString("m_buttonRefresh.AccessibleName");
			this.m_buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_buttonRefresh.Anchor")));
			this.m_buttonRefresh.BackColor = System.Drawing.SystemColors.Control;
			this.m_buttonRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_buttonRefresh.BackgroundImage")));
			this.m_buttonRefresh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_buttonRefresh.Dock")));
			this.m_buttonRefresh.Enabled = ((bool)(resources.GetObject("m_buttonRefresh.Enabled")));
			this.m_buttonRefresh.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_buttonRefresh.FlatStyle")));
			this.m_buttonRefresh.Font = ((System.Drawing.Font)(resources.GetObject("m_buttonRefresh.Font")));
			this.m_buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("m_buttonRefresh.Image")));
			this.m_buttonRefresh.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_buttonRefresh.ImageAlign")));
			this.m_buttonRefresh.ImageIndex = ((int)(resources.GetObject("m_buttonRefresh.ImageIndex")));
			this.m_buttonRefresh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_buttonRefresh.ImeMode")));
			this.m_buttonRefresh.Location = ((System.Drawing.Point)(resources.GetObject("m_buttonRefresh.Location")));
			this.m_buttonRefresh.Name = "m_buttonRefresh";
			this.m_buttonRefresh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_buttonRefresh.RightToLeft")));
			this.m_buttonRefresh.Size = ((System.Drawing.Size)(resources.GetObject("m_buttonRefresh.Size")));
			this.m_buttonRefresh.TabIndex = ((int)(resources.GetObject("m_buttonRefresh.TabIndex")));
			this.m_buttonRefresh.Text = resources.GetString("m_buttonRefresh.Text");
			this.m_buttonRefresh.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_buttonRefresh.TextAlign")));
			this.m_toolTip.SetToolTip(this.m_buttonRefresh, resources.GetString("m_buttonRefresh.ToolTip"));
			this.m_buttonRefresh.Visible = ((bool)(resources.GetObject("m_buttonRefresh.Visible")));
			this.m_buttonRefresh.Click += new System.EventHandler(this.m_buttonRefresh_Click);
			// 
			// m_splitter
			// 
			this.m_splitter.AccessibleDescription = resources.GetString("m_splitter.AccessibleDescription");
			this.m_splitter.AccessibleName = resources.GetString("m_splitter.AccessibleName");
			this.m_splitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_splitter.Anchor")));
			this.m_splitter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.m_splitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_splitter.BackgroundImage")));
			this.m_splitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_splitter.Dock")));
			this.m_splitter.Enabled = ((bool)(resources.GetObject("m_splitter.Enabled")));
			this.m_splitter.Font = ((System.Drawing.Font)(resources.GetObject("m_splitter.Font")));
			this.m_splitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_splitter.ImeMode")));
			this.m_splitter.Location = ((System.Drawing.Point)(resources.GetObject("m_splitter.Location")));
			this.m_splitter.MinExtra = ((int)(resources.GetObject("m_splitter.MinExtra")));
			this.m_splitter.MinSize = ((int)(resources.GetObject("m_splitter.MinSize")));
			this.m_splitter.Name = "m_splitter";
			this.m_splitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_splitter.RightToLeft")));
			this.m_splitter.Size = ((System.Drawing.Size)(resources.GetObject("m_splitter.Size")));
			this.m_splitter.TabIndex = ((int)(resources.GetObject("m_splitter.TabIndex")));
			this.m_splitter.TabStop = false;
			this.m_toolTip.SetToolTip(this.m_splitter, resources.GetString("m_splitter.ToolTip"));
			this.m_splitter.Visible = ((bool)(resources.GetObject("m_splitter.Visible")));
			// 
			// m_propertiesViewPanel
			// 
			this.m_propertiesViewPanel.AccessibleDescription = resources.GetString("m_propertiesViewPanel.AccessibleDescription");
			this.m_propertiesViewPanel.AccessibleName = resources.GetString("m_propertiesViewPanel.AccessibleName");
			this.m_propertiesViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_propertiesViewPanel.Anchor")));
			this.m_propertiesViewPanel.AutoScroll = ((bool)(resources.GetObject("m_propertiesViewPanel.AutoScroll")));
			this.m_propertiesViewPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_propertiesViewPanel.AutoScrollMargin")));
			this.m_propertiesViewPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_propertiesViewPanel.AutoScrollMinSize")));
			this.m_propertiesViewPanel.BackColor = System.Drawing.Color.Gray;
			this.m_propertiesViewPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_propertiesViewPanel.BackgroundImage")));
			this.m_propertiesViewPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_propertiesViewPanel.Dock")));
			this.m_propertiesViewPanel.Enabled = ((bool)(resources.GetObject("m_propertiesViewPanel.Enabled")));
			this.m_propertiesViewPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_propertiesViewPanel.Font")));
			this.m_propertiesViewPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_propertiesViewPanel.ImeMode")));
			this.m_propertiesViewPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_propertiesViewPanel.Location")));
			this.m_propertiesViewPanel.Name = "m_propertiesViewPanel";
			this.m_propertiesViewPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_propertiesViewPanel.RightToLeft")));
			this.m_propertiesViewPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_propertiesViewPanel.Size")));
			this.m_propertiesViewPanel.TabIndex = ((int)(resources.GetObject("m_propertiesViewPanel.TabIndex")));
			this.m_propertiesViewPanel.Text = resources.GetString("m_propertiesViewPanel.Text");
			this.m_toolTip.SetToolTip(this.m_propertiesViewPanel, resources.GetString("m_propertiesViewPanel.ToolTip"));
			this.m_propertiesViewPanel.Visible = ((bool)(resources.GetObject("m_propertiesViewPanel.Visible")));
			// 
			// InstrumentExplorerView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_propertiesViewPanel);
			this.Controls.Add(this.m_splitter);
			this.Controls.Add(this.m_treeViewPanel);
			this.DockPadding.Bottom = 1;
			this.DockPadding.Right = 1;
			this.DockPadding.Top = 1;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "InstrumentExplorerView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.m_toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.InstrumentExplorerView_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.InstrumentExplorerView_HelpRequested);
			this.m_treeViewPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// This action shows the Reboot Dialog.
		/// </summary>
		private void ShowRebootDialog( bool undoButton )
		{
			// Only a Yes answer is passed on to the host as a restart request; any other result
			// ends here.
			DialogResult result = m_iocExplorer.ShowRebootDialog( undoButton );
			if( result == DialogResult.Yes)
			{
				// reboot?
				OnApplicationEvent( this, new ApplicationEventArgs( ApplicationEventType.OperatingSystemRestartRequired, null ) );
			}
		}


		/// <summary>
		/// Receive a SelectionChanged event from the IOC Explorer.
		/// </summary>
		private void UpdateSelectedNode( IxTreeNode node )
		{
			// The view is built from the explorer's currently selected element. Assigning it to
			// ActivePropertiesView disposes the previous view before the new one is filled and
			// shown.
			IocElement iocElement = m_iocExplorer.SelectedIocElement;
			IocElementPropertiesView newView = iocElement.CreateDefaultPropertiesView( m_iocExplorer.ConfigurationModel, m_services );

			ActivePropertiesView = newView;
			newView.SuspendLayout();
			newView.UpdatePropertiesView();
			newView.ResumeLayout( true );
			newView.Show();			
			// The host is notified only after the new view is populated, with the selected tree
			// node as the payload.
			this.OnApplicationEvent( this, new ApplicationEventArgs( ApplicationEventType.SelectionChanged, m_iocExplorer.SelectedIxTreeNode ) );
		}


		/// <summary>
		/// Receive a UpdatePropertiesViewStatus event from the IOC Explorer.
		/// </summary>
		private void UpdatePropertiesView() 
		{
			// Refreshes the existing view in place instead of creating a new one, then re-raises
			// SelectionChanged so the host updates from the same node.
			IocElementPropertiesView activeView = (IocElementPropertiesView)ActivePropertiesView;
			activeView.SuspendLayout();
			activeView.UpdatePropertiesView();
			activeView.ResumeLayout(true);
			this.OnApplicationEvent( this, new ApplicationEventArgs( ApplicationEventType.SelectionChanged, m_iocExplorer.SelectedIxTreeNode ) );
		}


		/// <summary>
		/// Receive an UpdateExplorerStatus event from the IOC Explorer.
		/// </summary>
		private void UpdateExplorerStatus() 
		{
			this.OnApplicationEvent( this, new ApplicationEventArgs( ApplicationEventType.UpdateExplorerStatus, null ) );
		}

		#endregion

		#region Control Events

		/// <summary>
		/// Called to initialize the control.
		/// </summary>
		private void InstrumentExplorerView_Load(object sender, System.EventArgs e)
		{
			// size the explorer panel
			string treePanelWidthStr = m_settings.UserSettings.GetValue( "Application.TreePanelWidth" );
			// Convert.ToInt32 turns a null setting into 0 and throws FormatException for text that
			// is not an integer.
			int treePanelWidth = Convert.ToInt32( treePanelWidthStr );
			string treePanelHeightStr = m_settings.UserSettings.GetValue( "Application.TreePanelHeight" );
			int treePanelHeight= Convert.ToInt32( treePanelHeightStr );
			this.TreePanelSize = new Size( treePanelWidth, treePanelHeight );
		}

		private void InstrumentExplorerView_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpEvent)
		{			
			// based on the currently active properties tab
			// launch.		
			Control view = this.ActivePropertiesView;
			// System properties views are excluded, so they fall back to the Explorer keyword in
			// the help index, as happens when no view is shown.
			if( view != null && view is IocElementPropertiesView && !(view is IocSystemPropertiesView))
			{
				IocElementPropertiesView	iocElementPropertiesView = view as IocElementPropertiesView;
				iocElementPropertiesView.ShowHelp();
			}
			else
			{
				m_help.ShowHelp(
					this, 
					HelpNavigator.KeywordIndex,
					HelpConstants.InstrumentExplorerViewHelpLink);
			}

			// Marking the event handled stops it from being passed on to parent controls.
			helpEvent.Handled = true;
		}
		#endregion

		private void m_buttonRefresh_Click(object sender, System.EventArgs e)
		{
			// Discovery starts from the selected tree node; the two null arguments are annotated
			// as manual discovery by the explorer and all nodes.
			m_iocExplorer.DiscoverAll( m_iocExplorer.SelectedIxTreeNode, null /* explorer should manually discover */, null /* all nodes */ );
		}

		/// <summary>
		/// This action should be called to shutdown the application.
		/// </summary>
		public void Shutdown()
		{
			// Save the user settings
			m_settings.UserSettings.SetValue( 
				"InstrumentExplorerView.PropertiesViewDetailedViewEnabled", 
				IocElementPropertiesView.DetailedViewPersistentState.ToString() );

			// Size the explorer panel
			m_settings.UserSettings.SetValue( "Application.TreePanelWidth", TreePanelSize.Width.ToString() );
			// These keys are the ones the Load handler reads back. Settings are saved before the
			// explorer shuts down.
			m_settings.UserSettings.SetValue( "Application.TreePanelHeight", TreePanelSize.Height.ToString() );

			// allow the explorer to cancel discovery and save the configuration model
			m_iocExplorer.Shutdown();
		}

		/// <summary>
		/// This method returns true if faux discovery is enabled.  It means that a
		/// screenshot or demo version of the program is being generated rather than
		/// a standard ID tool.
		/// </summary>
		public bool FauxDiscoveryEnabled() 
		{
			// Read from configuration settings, not user settings. Convert.ToBoolean gives false
			// for null, accepts True or False in any letter case, and throws FormatException for
			// other text; during construction, the constructor's handler catches that exception.
			string val = m_services.SettingsManager.ConfigSettings.GetValue( "InstrumentExplorerView.FauxDiscoveryEnabled" );
			return Convert.ToBoolean(val);
		}

	}
}
