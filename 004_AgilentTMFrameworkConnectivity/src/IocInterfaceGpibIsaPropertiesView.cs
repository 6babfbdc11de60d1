/*
 * Shows and partly edits the properties of a bound ISA GPIB interface element, on top of the
 * shared GPIB properties view it extends. The constructor builds the localized controls, binds the
 * element and matches the read-only text boxes to the panel color. UpdatePropertiesView copies the
 * element's discovery flag, names, addresses, system-controller flag and board number into the
 * controls, then sets or clears a warning icon on the board-number control. UpdateDetailedView
 * shows or hides the detail controls from the inherited DetailedView flag, which the More and Less
 * buttons set and which Load applies once. Help requests and the 488 properties button are passed
 * on to inherited methods and events.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    ///     This class is the view associated with the
    ///     IocInterfaceGpibIsa class.
    /// </summary>
    /// <seealso cref="IocInterfaceGpib"/>
    /// <seealso cref="IocInterfaceGpibIsa"/>
    public class IocInterfaceGpibIsaPropertiesView : IocInterfaceGpibPropertiesView
    {
        #region Private Controls
        #pragma warning disable 0649
            private ToolTip                 toolTip;
            /// <summary>
            /// Holds the tool tip so that Dispose releases it together with this container.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            private AutoDiscoverControl     m_autoDiscoverControl;
            private SystemControllerControl m_systemControllerControl;
            private System.Windows.Forms.Button m_lessButton;
            private System.Windows.Forms.Label  m_logicalUnitLabel;
            private System.Windows.Forms.TextBox m_siclNameTextBox;
            private System.Windows.Forms.Label m_siclNameLabel;
            private System.Windows.Forms.TextBox m_visaNameTextBox;
            private System.Windows.Forms.Label m_visaNameLabel;
            private System.Windows.Forms.Button m_moreButton;
            private System.Windows.Forms.TextBox m_logicalUnitTextBox;
            private System.Windows.Forms.TextBox m_busAddressTextBox;
            private System.Windows.Forms.Label m_busAddressLabel;
            private System.Windows.Forms.TextBox m_baseAddressTextBox;
            private System.Windows.Forms.Label m_baseAddressLabel;
            private System.Windows.Forms.PictureBox m_pcPictureBox;
            private System.Windows.Forms.Label m_agt488InfoLabel;
            private Button m_enableAgt488Button;
            private Button m_ag488PropertiesButton;
            private BoardNumberControl m_boardNumberControl;
            /// <summary>
            /// Besides the designer settings, this provider shows the board-number conflict icon
            /// and message set in SetBoardNumberConflictState.
            /// </summary>
            private ErrorProvider m_infoProvider;
            /// <summary>
            /// Board number parsed in UpdatePropertiesView and passed to the conflict check.
            /// </summary>
            private int m_boardNumber;
        #pragma warning restore 0649
        #endregion

        /// <summary>
        ///     Initializes the controls for the view.
        /// </summary>
        /// <seealso cref="Component"/>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IocInterfaceGpibIsaPropertiesView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_autoDiscoverControl = new AutoDiscoverControl();
            this.m_systemControllerControl = new SystemControllerControl();
            this.m_lessButton = new System.Windows.Forms.Button();
            this.m_logicalUnitLabel = new System.Windows.Forms.Label();
            this.m_siclNameTextBox = new System.Windows.Forms.TextBox();
            this.m_siclNameLabel = new System.Windows.Forms.Label();
            this.m_visaNameTextBox = new System.Windows.Forms.TextBox();
            this.m_visaNameLabel = new System.Windows.Forms.Label();
            this.m_moreButton = new System.Windows.Forms.Button();
            this.m_logicalUnitTextBox = new System.Windows.Forms.TextBox();
            this.m_baseAddressTextBox = new System.Windows.Forms.TextBox();
            this.m_busAddressTextBox = new System.Windows.Forms.TextBox();
            this.m_baseAddressLabel = new System.Windows.Forms.Label();
            this.m_busAddressLabel = new System.Windows.Forms.Label();
            this.m_pcPictureBox = new System.Windows.Forms.PictureBox();
            this.m_agt488InfoLabel = new System.Windows.Forms.Label();
            this.m_enableAgt488Button = new System.Windows.Forms.Button();
            this.m_ag488PropertiesButton = new System.Windows.Forms.Button();
            this.m_boardNumberControl = new BoardNumberControl();
            this.m_infoProvider = new ErrorProvider(this.components);
            this.SuspendLayout();
            // 
            // m_autoDiscoverControl
            // 
            resources.ApplyResources(this.m_autoDiscoverControl, "m_autoDiscoverControl");
            this.m_autoDiscoverControl.AutoDiscover = true;
            this.m_infoProvider.SetError(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_autoDiscoverControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_autoDiscoverControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_autoDiscoverControl, ((int)(resources.GetObject("m_autoDiscoverControl.IconPadding"))));
            this.m_autoDiscoverControl.Name = "m_autoDiscoverControl";
            this.m_autoDiscoverControl.TabStop = false;
            this.toolTip.SetToolTip(this.m_autoDiscoverControl, resources.GetString("m_autoDiscoverControl.ToolTip"));
            // 
            // m_systemControllerControl
            // 
            resources.ApplyResources(this.m_systemControllerControl, "m_systemControllerControl");
            this.m_infoProvider.SetError(this.m_systemControllerControl, resources.GetString("m_systemControllerControl.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_systemControllerControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_systemControllerControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_systemControllerControl, ((int)(resources.GetObject("m_systemControllerControl.IconPadding"))));
            this.m_systemControllerControl.Name = "m_systemControllerControl";
            this.m_systemControllerControl.SystemController = true;
            this.m_systemControllerControl.TabStop = false;
            this.toolTip.SetToolTip(this.m_systemControllerControl, resources.GetString("m_systemControllerControl.ToolTip"));
            // 
            // m_lessButton
            // 
            resources.ApplyResources(this.m_lessButton, "m_lessButton");
            this.m_lessButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_infoProvider.SetError(this.m_lessButton, resources.GetString("m_lessButton.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_lessButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_lessButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_lessButton, ((int)(resources.GetObject("m_lessButton.IconPadding"))));
            this.m_lessButton.Name = "m_lessButton";
            this.toolTip.SetToolTip(this.m_lessButton, resources.GetString("m_lessButton.ToolTip"));
            this.m_lessButton.Click += new EventHandler(m_lessButton_Click);
            // 
            // m_logicalUnitLabel
            // 
            resources.ApplyResources(this.m_logicalUnitLabel, "m_logicalUnitLabel");
            this.m_infoProvider.SetError(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.Error"));
            this.m_logicalUnitLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_infoProvider.SetIconAlignment(this.m_logicalUnitLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_logicalUnitLabel, ((int)(resources.GetObject("m_logicalUnitLabel.IconPadding"))));
            this.m_logicalUnitLabel.Name = "m_logicalUnitLabel";
            this.toolTip.SetToolTip(this.m_logicalUnitLabel, resources.GetString("m_logicalUnitLabel.ToolTip"));
            // 
            // m_siclNameTextBox
            // 
            resources.ApplyResources(this.m_siclNameTextBox, "m_siclNameTextBox");
            this.m_siclNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_infoProvider.SetError(this.m_siclNameTextBox, resources.GetString("m_siclNameTextBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_siclNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_siclNameTextBox, ((int)(resources.GetObject("m_siclNameTextBox.IconPadding"))));
            this.m_siclNameTextBox.Name = "m_siclNameTextBox";
            this.m_siclNameTextBox.ReadOnly = true;
            this.m_siclNameTextBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_siclNameTextBox, resources.GetString("m_siclNameTextBox.ToolTip"));
            // 
            // m_siclNameLabel
            // 
            resources.ApplyResources(this.m_siclNameLabel, "m_siclNameLabel");
            this.m_infoProvider.SetError(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.Error"));
            this.m_siclNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_infoProvider.SetIconAlignment(this.m_siclNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_siclNameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_siclNameLabel, ((int)(resources.GetObject("m_siclNameLabel.IconPadding"))));
            this.m_siclNameLabel.Name = "m_siclNameLabel";
            this.toolTip.SetToolTip(this.m_siclNameLabel, resources.GetString("m_siclNameLabel.ToolTip"));
            // 
            // m_visaNameTextBox
            // 
            resources.ApplyResources(this.m_visaNameTextBox, "m_visaNameTextBox");
            this.m_visaNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_infoProvider.SetError(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_visaNameTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_visaNameTextBox, ((int)(resources.GetObject("m_visaNameTextBox.IconPadding"))));
            this.m_visaNameTextBox.Name = "m_visaNameTextBox";
            this.m_visaNameTextBox.ReadOnly = true;
            this.m_visaNameTextBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_visaNameTextBox, resources.GetString("m_visaNameTextBox.ToolTip"));
            // 
            // m_visaNameLabel
            // 
            resources.ApplyResources(this.m_visaNameLabel, "m_visaNameLabel");
            this.m_infoProvider.SetError(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.Error"));
            this.m_visaNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_infoProvider.SetIconAlignment(this.m_visaNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_visaNameLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_visaNameLabel, ((int)(resources.GetObject("m_visaNameLabel.IconPadding"))));
            this.m_visaNameLabel.Name = "m_visaNameLabel";
            this.toolTip.SetToolTip(this.m_visaNameLabel, resources.GetString("m_visaNameLabel.ToolTip"));
            // 
            // m_moreButton
            // 
            resources.ApplyResources(this.m_moreButton, "m_moreButton");
            this.m_moreButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_infoProvider.SetError(this.m_moreButton, resources.GetString("m_moreButton.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_moreButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_moreButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_moreButton, ((int)(resources.GetObject("m_moreButton.IconPadding"))));
            this.m_moreButton.Name = "m_moreButton";
            this.toolTip.SetToolTip(this.m_moreButton, resources.GetString("m_moreButton.ToolTip"));
            this.m_moreButton.Click += new EventHandler(m_moreButton_Click);
            // 
            // m_logicalUnitTextBox
            // 
            resources.ApplyResources(this.m_logicalUnitTextBox, "m_logicalUnitTextBox");
            this.m_logicalUnitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_infoProvider.SetError(this.m_logicalUnitTextBox, resources.GetString("m_logicalUnitTextBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_logicalUnitTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_logicalUnitTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_logicalUnitTextBox, ((int)(resources.GetObject("m_logicalUnitTextBox.IconPadding"))));
            this.m_logicalUnitTextBox.Name = "m_logicalUnitTextBox";
            this.m_logicalUnitTextBox.ReadOnly = true;
            this.m_logicalUnitTextBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_logicalUnitTextBox, resources.GetString("m_logicalUnitTextBox.ToolTip"));
            // 
            // m_baseAddressTextBox
            // 
            resources.ApplyResources(this.m_baseAddressTextBox, "m_baseAddressTextBox");
            this.m_baseAddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_infoProvider.SetError(this.m_baseAddressTextBox, resources.GetString("m_baseAddressTextBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_baseAddressTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_baseAddressTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_baseAddressTextBox, ((int)(resources.GetObject("m_baseAddressTextBox.IconPadding"))));
            this.m_baseAddressTextBox.Name = "m_baseAddressTextBox";
            this.m_baseAddressTextBox.ReadOnly = true;
            this.m_baseAddressTextBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_baseAddressTextBox, resources.GetString("m_baseAddressTextBox.ToolTip"));
            // 
            // m_busAddressTextBox
            // 
            resources.ApplyResources(this.m_busAddressTextBox, "m_busAddressTextBox");
            this.m_busAddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_infoProvider.SetError(this.m_busAddressTextBox, resources.GetString("m_busAddressTextBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_busAddressTextBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_busAddressTextBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_busAddressTextBox, ((int)(resources.GetObject("m_busAddressTextBox.IconPadding"))));
            this.m_busAddressTextBox.Name = "m_busAddressTextBox";
            this.m_busAddressTextBox.ReadOnly = true;
            this.m_busAddressTextBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_busAddressTextBox, resources.GetString("m_busAddressTextBox.ToolTip"));
            // 
            // m_baseAddressLabel
            // 
            resources.ApplyResources(this.m_baseAddressLabel, "m_baseAddressLabel");
            this.m_infoProvider.SetError(this.m_baseAddressLabel, resources.GetString("m_baseAddressLabel.Error"));
            this.m_baseAddressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_infoProvider.SetIconAlignment(this.m_baseAddressLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_baseAddressLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_baseAddressLabel, ((int)(resources.GetObject("m_baseAddressLabel.IconPadding"))));
            this.m_baseAddressLabel.Name = "m_baseAddressLabel";
            this.toolTip.SetToolTip(this.m_baseAddressLabel, resources.GetString("m_baseAddressLabel.ToolTip"));
            // 
            // m_busAddressLabel
            // 
            resources.ApplyResources(this.m_busAddressLabel, "m_busAddressLabel");
            this.m_infoProvider.SetError(this.m_busAddressLabel, resources.GetString("m_busAddressLabel.Error"));
            this.m_busAddressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_infoProvider.SetIconAlignment(this.m_busAddressLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_busAddressLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_busAddressLabel, ((int)(resources.GetObject("m_busAddressLabel.IconPadding"))));
            this.m_busAddressLabel.Name = "m_busAddressLabel";
            this.toolTip.SetToolTip(this.m_busAddressLabel, resources.GetString("m_busAddressLabel.ToolTip"));
            // 
            // m_pcPictureBox
            // 
            resources.ApplyResources(this.m_pcPictureBox, "m_pcPictureBox");
            this.m_infoProvider.SetError(this.m_pcPictureBox, resources.GetString("m_pcPictureBox.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_pcPictureBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_pcPictureBox.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_pcPictureBox, ((int)(resources.GetObject("m_pcPictureBox.IconPadding"))));
            this.m_pcPictureBox.Name = "m_pcPictureBox";
            this.m_pcPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.m_pcPictureBox, resources.GetString("m_pcPictureBox.ToolTip"));
            // 
            // m_agt488InfoLabel
            // 
            resources.ApplyResources(this.m_agt488InfoLabel, "m_agt488InfoLabel");
            this.m_infoProvider.SetError(this.m_agt488InfoLabel, resources.GetString("m_agt488InfoLabel.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_agt488InfoLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_agt488InfoLabel.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_agt488InfoLabel, ((int)(resources.GetObject("m_agt488InfoLabel.IconPadding"))));
            this.m_agt488InfoLabel.Name = "m_agt488InfoLabel";
            this.toolTip.SetToolTip(this.m_agt488InfoLabel, resources.GetString("m_agt488InfoLabel.ToolTip"));
            // 
            // m_enableAgt488Button
            // 
            resources.ApplyResources(this.m_enableAgt488Button, "m_enableAgt488Button");
            this.m_infoProvider.SetError(this.m_enableAgt488Button, resources.GetString("m_enableAgt488Button.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_enableAgt488Button, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_enableAgt488Button.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_enableAgt488Button, ((int)(resources.GetObject("m_enableAgt488Button.IconPadding"))));
            this.m_enableAgt488Button.Name = "m_enableAgt488Button";
            this.toolTip.SetToolTip(this.m_enableAgt488Button, resources.GetString("m_enableAgt488Button.ToolTip"));
            // 
            // m_ag488PropertiesButton
            // 
            resources.ApplyResources(this.m_ag488PropertiesButton, "m_ag488PropertiesButton");
            this.m_infoProvider.SetError(this.m_ag488PropertiesButton, resources.GetString("m_ag488PropertiesButton.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_ag488PropertiesButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_ag488PropertiesButton.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_ag488PropertiesButton, ((int)(resources.GetObject("m_ag488PropertiesButton.IconPadding"))));
            this.m_ag488PropertiesButton.Name = "m_ag488PropertiesButton";
            this.toolTip.SetToolTip(this.m_ag488PropertiesButton, resources.GetString("m_ag488PropertiesButton.ToolTip"));
            this.m_ag488PropertiesButton.Click += m_ag488PropertiesButton_Click;
            // 
            // m_boardNumberControl
            // 
            resources.ApplyResources(this.m_boardNumberControl, "m_boardNumberControl");
            this.m_boardNumberControl.BoardNumber = "";
            this.m_infoProvider.SetError(this.m_boardNumberControl, resources.GetString("m_boardNumberControl.Error"));
            this.m_infoProvider.SetIconAlignment(this.m_boardNumberControl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("m_boardNumberControl.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this.m_boardNumberControl, ((int)(resources.GetObject("m_boardNumberControl.IconPadding"))));
            this.m_boardNumberControl.Name = "m_boardNumberControl";
            this.m_boardNumberControl.TabStop = false;
            this.toolTip.SetToolTip(this.m_boardNumberControl, resources.GetString("m_boardNumberControl.ToolTip"));
            // 
            // m_infoProvider
            // 
            this.m_infoProvider.ContainerControl = this;
            this.m_infoProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("m_infoProvider.Icon")));
            // 
            // IocInterfaceGpibIsaPropertiesView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_boardNumberControl);
            this.Controls.Add(this.m_ag488PropertiesButton);
            this.Controls.Add(this.m_enableAgt488Button);
            this.Controls.Add(this.m_agt488InfoLabel);
            this.Controls.Add(this.m_autoDiscoverControl);
            this.Controls.Add(this.m_systemControllerControl);
            this.Controls.Add(this.m_lessButton);
            this.Controls.Add(this.m_logicalUnitLabel);
            this.Controls.Add(this.m_siclNameTextBox);
            this.Controls.Add(this.m_siclNameLabel);
            this.Controls.Add(this.m_visaNameTextBox);
            this.Controls.Add(this.m_visaNameLabel);
            this.Controls.Add(this.m_moreButton);
            this.Controls.Add(this.m_logicalUnitTextBox);
            this.Controls.Add(this.m_baseAddressTextBox);
            this.Controls.Add(this.m_busAddressTextBox);
            this.Controls.Add(this.m_baseAddressLabel);
            this.Controls.Add(this.m_busAddressLabel);
            this.Controls.Add(this.m_pcPictureBox);
            this.m_infoProvider.SetError(this, resources.GetString("$this.Error"));
            this.m_infoProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.m_infoProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "IocInterfaceGpibIsaPropertiesView";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new EventHandler(IocInterfaceGpibIsaPropertiesView_Load);
            this.HelpRequested += new HelpEventHandler(IocInterfaceGpibIsaPropertiesView_HelpRequested);
            this.Controls.SetChildIndex(this.m_pcPictureBox, 0);
            this.Controls.SetChildIndex(this.m_busAddressLabel, 0);
            this.Controls.SetChildIndex(this.m_baseAddressLabel, 0);
            this.Controls.SetChildIndex(this.m_busAddressTextBox, 0);
            this.Controls.SetChildIndex(this.m_baseAddressTextBox, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitTextBox, 0);
            this.Controls.SetChildIndex(this.m_moreButton, 0);
            this.Controls.SetChildIndex(this.m_visaNameLabel, 0);
            this.Controls.SetChildIndex(this.m_visaNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_siclNameLabel, 0);
            this.Controls.SetChildIndex(this.m_siclNameTextBox, 0);
            this.Controls.SetChildIndex(this.m_logicalUnitLabel, 0);
            this.Controls.SetChildIndex(this.m_lessButton, 0);
            this.Controls.SetChildIndex(this.m_systemControllerControl, 0);
            this.Controls.SetChildIndex(this.m_autoDiscoverControl, 0);
            this.Controls.SetChildIndex(this.m_agt488InfoLabel, 0);
            this.Controls.SetChildIndex(this.m_enableAgt488Button, 0);
            this.Controls.SetChildIndex(this.m_ag488PropertiesButton, 0);
            this.Controls.SetChildIndex(this.m_boardNumberControl, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Occurs when the m_moreButton is clicked.
        /// </summary>
        /// <param name="sender">
        ///     The sender of the button clicked event.
        /// </param>
        /// <param name="e">
        ///     The event object.
        /// </param>
        private void m_moreButton_Click(object sender, EventArgs e)
        {
            // The flag must be set before UpdateDetailedView runs, since that method reads
            // DetailedView to decide every control's visibility.
            DetailedView = true;
            UpdateDetailedView();
        }

        /// <summary>
        ///     Occurs when the m_lessButton is clicked.
        /// </summary>
        /// <param name="sender">
        ///     The sender of the button clicked event.
        /// </param>
        /// <param name="e">
        ///     The event object.
        /// </param>
        private void m_lessButton_Click(object sender, EventArgs e)
        {
            DetailedView = false;
            UpdateDetailedView();
        }

        /// <summary>
        ///     Occurs when the view loads.
        /// </summary>
        /// <param name="sender">
        ///     The sender of the load event, probably the form.
        /// </param>
        /// <param name="e">
        ///     The event object.
        /// </param>
        private void IocInterfaceGpibIsaPropertiesView_Load(object sender, System.EventArgs e)
        {
            // Turns on the inherited title and description and raises the inherited change button
            // above this view's controls.
            ViewTitleVisible = true;
            ViewDescriptionVisible = true;
            BringChangeButtonToFront();
            // Applies the current DetailedView once at load, so the first layout follows the flag
            // rather than the designer's visibility settings.
            UpdateDetailedView();             
        }

        /// <summary>
        ///     Occurs when help is requested through the help button.
        /// </summary>
        /// <param name="sender">
        ///     The sender of the help requested event.
        /// </param>
        /// <param name="hlpevent">
        ///     The event object.
        /// </param>
        private void IocInterfaceGpibIsaPropertiesView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
            // Marks the request handled, so the help event is not passed on to parent controls
            // after the view's own help is shown.
            hlpevent.Handled = true;                        
        }

        /// <summary>
        ///     The ISA GPIB interface element shown by this view.
        /// </summary>
        protected IocInterfaceGpibIsa m_IocInterfaceGpibIsa = null;

        /// <summary>
        ///     Creates an instance of the IocInterfaceGpibIsaPropertiesView class.
        /// </summary>
        /// <seealso cref="IocInterfaceGpibIsaPropertiesView"/>
        public IocInterfaceGpibIsaPropertiesView() 
            : base()
        {
            // The parameterless constructor binds no element, so m_IocInterfaceGpibIsa stays null
            // here.
            InitializeComponent();
            ConfigureColors();                        
        }
 
        /// <summary>
        ///     Creates an instance of the IocInterfaceGpibIsaPropertiesView class.
        /// </summary>
        /// <param name="element">
        ///     The associated IocElement subclass.
        /// </param>
        /// <param name="model">
        ///     The IOConfiguration model responsible for this element.
        /// </param>
        /// <param name="services">
        ///     Application provided services that the IOConfiguration can utilize.
        /// </param>
        /// <seealso cref="IocInterfaceGpibIsaPropertiesView"/>
        public IocInterfaceGpibIsaPropertiesView(IocElement element, IocModel model, ApplicationServices services) 
            : base(element, model, services)
        {
            InitializeComponent();                                 
            // The cast throws InvalidCastException if the element passed in is not an
            // IocInterfaceGpibIsa.
            m_IocInterfaceGpibIsa = (IocInterfaceGpibIsa) element;
            // m_settings is inherited and is initialized here, after the controls exist and before
            // colors are set.
            SettingsConstants.InitializeSettings(m_settings);
            ConfigureColors();  
        }
        
        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // When disposing is false, managed components are left alone and only the base class
            // runs its cleanup.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
 
        /// <summary>
        ///     Updates the propertiesView based on the state of
        ///     the element to which it is bound.  
        ///     
        ///     Note:  No verification is done prior to the
        ///     updating of the views controls.
        /// </summary>
        public override void UpdatePropertiesView()
        {                        
            base.UpdatePropertiesView();         
   
            // The ViewTitle resource is used as a format string whose only argument is the
            // element's DisplayName.
            string viewTitle = ResMgr.GetString("ViewTitle");  
            viewTitle = string.Format(viewTitle, m_IocInterfaceGpibIsa.DisplayName);
            ViewTitle = viewTitle;

            ViewDescription = ResMgr.GetString("InterfaceDescriptionText"); 
 
            m_autoDiscoverControl.AutoDiscover = m_IocInterfaceGpibIsa.DeviceDiscoveryEnabled;              
            m_visaNameTextBox.Text = m_IocInterfaceGpibIsa.VisaInterfaceId;
            m_busAddressTextBox.Text = m_IocInterfaceGpibIsa.BusAddress.ToString();
            m_siclNameTextBox.Text = m_IocInterfaceGpibIsa.SiclInterfaceId;
            m_logicalUnitTextBox.Text = m_IocInterfaceGpibIsa.LogicalUnit;            
            m_systemControllerControl.SystemController = m_IocInterfaceGpibIsa.SystemController;       
            m_baseAddressTextBox.Text = m_IocInterfaceGpibIsa.BaseAddress;
            // The board number reaches the control as text, made with ToString from the element's
            // Agilent488BoardNumber.
            m_boardNumberControl.BoardNumber = m_IocInterfaceGpibIsa.Agilent488BoardNumber.ToString();
            // Reads back the text just written, so the stored int matches the element's board
            // number as formatted above.
            m_boardNumber = int.Parse(m_boardNumberControl.BoardNumber);
            // Runs last, after all fields are filled, so the warning reflects the board number now
            // on display.
            SetBoardNumberConflictState(m_boardNumber, m_infoProvider, m_boardNumberControl);
        }

        /// <summary>
        ///     Updates the detailed view based on the current state of
        ///     the element to which it is bound. 
        /// </summary>
        public override void UpdateDetailedView()
        {        
            base.UpdateDetailedView();           

            // Every detail control follows DetailedView, while the More button takes the opposite
            // value, so exactly one of More and Less is visible at a time.
            m_systemControllerControl.Visible = DetailedView;

            m_busAddressLabel.Visible = DetailedView;
            m_busAddressTextBox.Visible = DetailedView;         
            
            m_siclNameLabel.Visible = DetailedView;
            m_siclNameTextBox.Visible = DetailedView;
            m_logicalUnitLabel.Visible = DetailedView;
            m_logicalUnitTextBox.Visible = DetailedView;
            
            m_baseAddressLabel.Visible = DetailedView;
            m_baseAddressTextBox.Visible = DetailedView;

            m_lessButton.Visible = DetailedView;
            m_moreButton.Visible = !DetailedView;

            m_autoDiscoverControl.Visible = DetailedView;

            // The 488 properties button and board number are detail-only, so the conflict icon is
            // seen only in the expanded view.
            m_ag488PropertiesButton.Visible = DetailedView;
            m_boardNumberControl.Visible = DetailedView;
        }   
   
        /// <summary>
        ///     Displays help for the view.
        /// </summary>
        public override void ShowHelp()
        {
            ShowAceHelp(HelpConstants.InterfaceGpibIsaViewHelpLink);
        }

        /// <summary>
        ///      Configures colors so it's ready for internationalization.
        /// </summary>        
        private void ConfigureColors()
        {
            // Copies the inherited background color onto this view, then gives it to each
            // borderless read-only text box so they read as plain labels on the panel.
            BackColor = base.BackColor;
            m_visaNameTextBox.BackColor = BackColor;
            m_siclNameTextBox.BackColor = BackColor;
            m_busAddressTextBox.BackColor = BackColor;
            m_logicalUnitTextBox.BackColor = BackColor;
            m_baseAddressTextBox.BackColor = BackColor;
        }

        private void m_ag488PropertiesButton_Click(
            object sender, 
            EventArgs e)
        {
            // Raises the view's event with type Agilent488Requested; what follows is up to the
            // listeners of that event.
            OnPropertiesViewEvent(new IocElementPropertiesViewEventArgs(IocElementPropertiesViewEventType.Agilent488Requested));
        }

        /// <summary>
        /// Sets a localized warning on myControl through errorProvider, or clears it, from the
        /// board number and the global 488 flags in IocUtility.
        /// </summary>
        private void SetBoardNumberConflictState(
            int boardNumber,
            ErrorProvider errorProvider,
            Control myControl)
        {
            // Holds the result of IocUtility.DoesNonAgilent488BoardExist for this board number; it
            // is only consulted when the 488 enable state is on.
            bool bNonAgilentBoardExists = IocUtility.DoesNonAgilent488BoardExist(boardNumber);
            string message = string.Empty;
            // Clears any earlier message first, so the early return below leaves no stale icon on
            // the control.
            errorProvider.SetError(myControl, message);
            // When the warning-disabled state is set, the control keeps the empty message and no
            // icon shows.
            if (IocUtility.Agilent488WarningDisabledState)
            {
                return;
            }
            else
            {
                // With the enable state on, the UseAgilent message is chosen only if the board
                // check above returned true; with it off, the Use3rdParty message is always
                // chosen.
                if (IocUtility.Agilent488EnableState)
                {
                    if (bNonAgilentBoardExists)
                    {
                        message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_UseAgilent");
                    }
                }
                else
                {
                    message = ResMgr.GetString("InterfaceGpib_BoardNumberConflictMessage_Use3rdParty");
                }
            }
            // An empty message removes the icon; a non-empty one shows the icon with the message
            // as its tip.
            errorProvider.SetError(myControl, message);
        }
    }
}
