/*
 * Shows loading progress in a form that closes itself when told that loading has ended. Each
 * public method called from another thread posts itself to the form's UI thread with BeginInvoke
 * and returns without waiting; otherwise it updates the controls directly. ReceiveProgressEvent
 * routes incoming events by type to PhaseDescription, ProgressUpdate or ProgressTerminated. The
 * cancel button sends a CancellationRequest to SendProgressEvent subscribers. Once the bar reaches
 * its maximum, a 200 ms timer makes ProgressUpdate ignore further updates until its first tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class SplashScreen : System.Windows.Forms.Form, IProgressDialog
	{
		private System.Windows.Forms.ProgressBar m_progressBar;
		private System.Windows.Forms.Label m_phaseLabel;
		private System.Windows.Forms.Label m_progressLabel;
		private System.Windows.Forms.Label m_applicationTitleLabel;
		private System.Windows.Forms.Label m_productTitleLabel;
		/// <summary>
		/// While enabled, ProgressUpdate only repaints and discards its arguments. It is enabled
		/// when the bar reaches Maximum and disabled by its own first tick.
		/// </summary>
		private System.Windows.Forms.Timer m_progressRefactoryTimer;
		private System.Windows.Forms.Label m_agilentLinkLabel;
		private System.Windows.Forms.PictureBox m_sidePictureBox;
		private System.Windows.Forms.Label m_companyLabel;
		private System.Windows.Forms.Label m_copyrightLabel;
		private System.Windows.Forms.PictureBox m_sparkPictureBox;
		private System.Windows.Forms.Button m_cancelButton;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Backing delegate for SendProgressEvent; it is null while nobody is subscribed.
		/// </summary>
		private Agilent.TMFramework.Connectivity.ProgressEventHandler m_sendProgressEvent;

		#region Window Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SplashScreen));
			this.m_applicationTitleLabel = new System.Windows.Forms.Label();
			this.m_phaseLabel = new System.Windows.Forms.Label();
			this.m_progressBar = new System.Windows.Forms.ProgressBar();
			this.m_progressLabel = new System.Windows.Forms.Label();
			this.m_productTitleLabel = new System.Windows.Forms.Label();
			this.m_sidePictureBox = new System.Windows.Forms.PictureBox();
			this.m_progressRefactoryTimer = new System.Windows.Forms.Timer(this.components);
			this.m_agilentLinkLabel = new System.Windows.Forms.Label();
			this.m_companyLabel = new System.Windows.Forms.Label();
			this.m_copyrightLabel = new System.Windows.Forms.Label();
			this.m_sparkPictureBox = new System.Windows.Forms.PictureBox();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_applicationTitleLabel
			// 
			this.m_applicationTitleLabel.AccessibleDescription = resources.GetString("m_applicationTitleLabel.AccessibleDescription");
			this.m_applicationTitleLabel.AccessibleName = resources.GetString("m_applicationTitleLabel.AccessibleName");
			this.m_applicationTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_applicationTitleLabel.Anchor")));
			this.m_applicationTitleLabel.AutoSize = ((bool)(resources.GetObject("m_applicationTitleLabel.AutoSize")));
			this.m_applicationTitleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_applicationTitleLabel.Dock")));
			this.m_applicationTitleLabel.Enabled = ((bool)(resources.GetObject("m_applicationTitleLabel.Enabled")));
			this.m_applicationTitleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_applicationTitleLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_applicationTitleLabel.Font")));
			this.m_applicationTitleLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_applicationTitleLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_applicationTitleLabel.Image")));
			this.m_applicationTitleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_applicationTitleLabel.ImageAlign")));
			this.m_applicationTitleLabel.ImageIndex = ((int)(resources.GetObject("m_applicationTitleLabel.ImageIndex")));
			this.m_applicationTitleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_applicationTitleLabel.ImeMode")));
			this.m_applicationTitleLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_applicationTitleLabel.Location")));
			this.m_applicationTitleLabel.Name = "m_applicationTitleLabel";
			this.m_applicationTitleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_applicationTitleLabel.RightToLeft")));
			this.m_applicationTitleLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_applicationTitleLabel.Size")));
			this.m_applicationTitleLabel.TabIndex = ((int)(resources.GetObject("m_applicationTitleLabel.TabIndex")));
			this.m_applicationTitleLabel.Text = resources.GetString("m_applicationTitleLabel.Text");
			this.m_applicationTitleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_applicationTitleLabel.TextAlign")));
			this.m_applicationTitleLabel.Visible = ((bool)(resources.GetObject("m_applicationTitleLabel.Visible")));
			// 
			// m_phaseLabel
			// 
			this.m_phaseLabel.AccessibleDescription = resources.GetString("m_phaseLabel.AccessibleDescription");
			this.m_phaseLabel.AccessibleName = resources.GetString("m_phaseLabel.AccessibleName");
			this.m_phaseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_phaseLabel.Anchor")));
			this.m_phaseLabel.AutoSize = ((bool)(resources.GetObject("m_phaseLabel.AutoSize")));
			this.m_phaseLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_phaseLabel.Dock")));
			this.m_phaseLabel.Enabled = ((bool)(resources.GetObject("m_phaseLabel.Enabled")));
			this.m_phaseLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_phaseLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_phaseLabel.Font")));
			this.m_phaseLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_phaseLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_phaseLabel.Image")));
			this.m_phaseLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_phaseLabel.ImageAlign")));
			this.m_phaseLabel.ImageIndex = ((int)(resources.GetObject("m_phaseLabel.ImageIndex")));
			this.m_phaseLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_phaseLabel.ImeMode")));
			this.m_phaseLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_phaseLabel.Location")));
			this.m_phaseLabel.Name = "m_phaseLabel";
			this.m_phaseLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_phaseLabel.RightToLeft")));
			this.m_phaseLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_phaseLabel.Size")));
			this.m_phaseLabel.TabIndex = ((int)(resources.GetObject("m_phaseLabel.TabIndex")));
			this.m_phaseLabel.Text = resources.GetString("m_phaseLabel.Text");
			this.m_phaseLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_phaseLabel.TextAlign")));
			this.m_phaseLabel.Visible = ((bool)(resources.GetObject("m_phaseLabel.Visible")));
			// 
			// m_progressBar
			// 
			this.m_progressBar.AccessibleDescription = resources.GetString("m_progressBar.AccessibleDescription");
			this.m_progressBar.AccessibleName = resources.GetString("m_progressBar.AccessibleName");
			this.m_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressBar.Anchor")));
			this.m_progressBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_progressBar.BackgroundImage")));
			this.m_progressBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_progressBar.Dock")));
			this.m_progressBar.Enabled = ((bool)(resources.GetObject("m_progressBar.Enabled")));
			this.m_progressBar.Font = ((System.Drawing.Font)(resources.GetObject("m_progressBar.Font")));
			this.m_progressBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_progressBar.ImeMode")));
			this.m_progressBar.Location = ((System.Drawing.Point)(resources.GetObject("m_progressBar.Location")));
			this.m_progressBar.Name = "m_progressBar";
			this.m_progressBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressBar.RightToLeft")));
			this.m_progressBar.Size = ((System.Drawing.Size)(resources.GetObject("m_progressBar.Size")));
			this.m_progressBar.TabIndex = ((int)(resources.GetObject("m_progressBar.TabIndex")));
			this.m_progressBar.Text = resources.GetString("m_progressBar.Text");
			this.m_progressBar.Visible = ((bool)(resources.GetObject("m_progressBar.Visible")));
			// 
			// m_progressLabel
			// 
			this.m_progressLabel.AccessibleDescription = resources.GetString("m_progressLabel.AccessibleDescription");
			this.m_progressLabel.AccessibleName = resources.GetString("m_progressLabel.AccessibleName");
			this.m_progressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressLabel.Anchor")));
			this.m_progressLabel.AutoSize = ((bool)(resources.GetObject("m_progressLabel.AutoSize")));
			this.m_progressLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_progressLabel.Dock")));
			this.m_progressLabel.Enabled = ((bool)(resources.GetObject("m_progressLabel.Enabled")));
			this.m_progressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_progressLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_progressLabel.Font")));
			this.m_progressLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_progressLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_progressLabel.Image")));
			this.m_progressLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressLabel.ImageAlign")));
			this.m_progressLabel.ImageIndex = ((int)(resources.GetObject("m_progressLabel.ImageIndex")));
			this.m_progressLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_progressLabel.ImeMode")));
			this.m_progressLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_progressLabel.Location")));
			this.m_progressLabel.Name = "m_progressLabel";
			this.m_progressLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressLabel.RightToLeft")));
			this.m_progressLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_progressLabel.Size")));
			this.m_progressLabel.TabIndex = ((int)(resources.GetObject("m_progressLabel.TabIndex")));
			this.m_progressLabel.Text = resources.GetString("m_progressLabel.Text");
			this.m_progressLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressLabel.TextAlign")));
			this.m_progressLabel.Visible = ((bool)(resources.GetObject("m_progressLabel.Visible")));
			// 
			// m_productTitleLabel
			// 
			this.m_productTitleLabel.AccessibleDescription = resources.GetString("m_productTitleLabel.AccessibleDescription");
			this.m_productTitleLabel.AccessibleName = resources.GetString("m_productTitleLabel.AccessibleName");
			this.m_productTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_productTitleLabel.Anchor")));
			this.m_productTitleLabel.AutoSize = ((bool)(resources.GetObject("m_productTitleLabel.AutoSize")));
			this.m_productTitleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_productTitleLabel.Dock")));
			this.m_productTitleLabel.Enabled = ((bool)(resources.GetObject("m_productTitleLabel.Enabled")));
			this.m_productTitleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_productTitleLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_productTitleLabel.Font")));
			this.m_productTitleLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_productTitleLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_productTitleLabel.Image")));
			this.m_productTitleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_productTitleLabel.ImageAlign")));
			this.m_productTitleLabel.ImageIndex = ((int)(resources.GetObject("m_productTitleLabel.ImageIndex")));
			this.m_productTitleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_productTitleLabel.ImeMode")));
			this.m_productTitleLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_productTitleLabel.Location")));
			this.m_productTitleLabel.Name = "m_productTitleLabel";
			this.m_productTitleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_productTitleLabel.RightToLeft")));
			this.m_productTitleLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_productTitleLabel.Size")));
			this.m_productTitleLabel.TabIndex = ((int)(resources.GetObject("m_productTitleLabel.TabIndex")));
			this.m_productTitleLabel.Text = resources.GetString("m_productTitleLabel.Text");
			this.m_productTitleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_productTitleLabel.TextAlign")));
			this.m_productTitleLabel.Visible = ((bool)(resources.GetObject("m_productTitleLabel.Visible")));
			// 
			// m_sidePictureBox
			// 
			this.m_sidePictureBox.AccessibleDescription = resources.GetString("m_sidePictureBox.AccessibleDescription");
			this.m_sidePictureBox.AccessibleName = resources.GetString("m_sidePictureBox.AccessibleName");
			this.m_sidePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sidePictureBox.Anchor")));
			this.m_sidePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sidePictureBox.BackgroundImage")));
			this.m_sidePictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sidePictureBox.Dock")));
			this.m_sidePictureBox.Enabled = ((bool)(resources.GetObject("m_sidePictureBox.Enabled")));
			this.m_sidePictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_sidePictureBox.Font")));
			this.m_sidePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_sidePictureBox.Image")));
			this.m_sidePictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sidePictureBox.ImeMode")));
			this.m_sidePictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_sidePictureBox.Location")));
			this.m_sidePictureBox.Name = "m_sidePictureBox";
			this.m_sidePictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sidePictureBox.RightToLeft")));
			this.m_sidePictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_sidePictureBox.Size")));
			this.m_sidePictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("m_sidePictureBox.SizeMode")));
			this.m_sidePictureBox.TabIndex = ((int)(resources.GetObject("m_sidePictureBox.TabIndex")));
			this.m_sidePictureBox.TabStop = false;
			this.m_sidePictureBox.Text = resources.GetString("m_sidePictureBox.Text");
			this.m_sidePictureBox.Visible = ((bool)(resources.GetObject("m_sidePictureBox.Visible")));
			// 
			// m_progressRefactoryTimer
			// 
			this.m_progressRefactoryTimer.Interval = 200;
			this.m_progressRefactoryTimer.Tick += new System.EventHandler(this.m_progressRefactoryTimer_Tick);
			// 
			// m_agilentLinkLabel
			// 
			this.m_agilentLinkLabel.AccessibleDescription = resources.GetString("m_agilentLinkLabel.AccessibleDescription");
			this.m_agilentLinkLabel.AccessibleName = resources.GetString("m_agilentLinkLabel.AccessibleName");
			this.m_agilentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_agilentLinkLabel.Anchor")));
			this.m_agilentLinkLabel.AutoSize = ((bool)(resources.GetObject("m_agilentLinkLabel.AutoSize")));
			this.m_agilentLinkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_agilentLinkLabel.Dock")));
			this.m_agilentLinkLabel.Enabled = ((bool)(resources.GetObject("m_agilentLinkLabel.Enabled")));
			this.m_agilentLinkLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_agilentLinkLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_agilentLinkLabel.Font")));
			this.m_agilentLinkLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_agilentLinkLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_agilentLinkLabel.Image")));
			this.m_agilentLinkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_agilentLinkLabel.ImageAlign")));
			this.m_agilentLinkLabel.ImageIndex = ((int)(resources.GetObject("m_agilentLinkLabel.ImageIndex")));
			this.m_agilentLinkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_agilentLinkLabel.ImeMode")));
			this.m_agilentLinkLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_agilentLinkLabel.Location")));
			this.m_agilentLinkLabel.Name = "m_agilentLinkLabel";
			this.m_agilentLinkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_agilentLinkLabel.RightToLeft")));
			this.m_agilentLinkLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_agilentLinkLabel.Size")));
			this.m_agilentLinkLabel.TabIndex = ((int)(resources.GetObject("m_agilentLinkLabel.TabIndex")));
			this.m_agilentLinkLabel.Text = resources.GetString("m_agilentLinkLabel.Text");
			this.m_agilentLinkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_agilentLinkLabel.TextAlign")));
			this.m_agilentLinkLabel.Visible = ((bool)(resources.GetObject("m_agilentLinkLabel.Visible")));
			// 
			// m_companyLabel
			// 
			this.m_companyLabel.AccessibleDescription = resources.GetString("m_companyLabel.AccessibleDescription");
			this.m_companyLabel.AccessibleName = resources.GetString("m_companyLabel.AccessibleName");
			this.m_companyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_companyLabel.Anchor")));
			this.m_companyLabel.AutoSize = ((bool)(resources.GetObject("m_companyLabel.AutoSize")));
			this.m_companyLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_companyLabel.Dock")));
			this.m_companyLabel.Enabled = ((bool)(resources.GetObject("m_companyLabel.Enabled")));
			this.m_companyLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_companyLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_companyLabel.Font")));
			this.m_companyLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_companyLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_companyLabel.Image")));
			this.m_companyLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_companyLabel.ImageAlign")));
			this.m_companyLabel.ImageIndex = ((int)(resources.GetObject("m_companyLabel.ImageIndex")));
			this.m_companyLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_companyLabel.ImeMode")));
			this.m_companyLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_companyLabel.Location")));
			this.m_companyLabel.Name = "m_companyLabel";
			this.m_companyLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_companyLabel.RightToLeft")));
			this.m_companyLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_companyLabel.Size")));
			this.m_companyLabel.TabIndex = ((int)(resources.GetObject("m_companyLabel.TabIndex")));
			this.m_companyLabel.Text = resources.GetString("m_companyLabel.Text");
			this.m_companyLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_companyLabel.TextAlign")));
			this.m_companyLabel.Visible = ((bool)(resources.GetObject("m_companyLabel.Visible")));
			// 
			// m_copyrightLabel
			// 
			this.m_copyrightLabel.AccessibleDescription = resources.GetString("m_copyrightLabel.AccessibleDescription");
			this.m_copyrightLabel.AccessibleName = resources.GetString("m_copyrightLabel.AccessibleName");
			this.m_copyrightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_copyrightLabel.Anchor")));
			this.m_copyrightLabel.AutoSize = ((bool)(resources.GetObject("m_copyrightLabel.AutoSize")));
			this.m_copyrightLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_copyrightLabel.Dock")));
			this.m_copyrightLabel.Enabled = ((bool)(resources.GetObject("m_copyrightLabel.Enabled")));
			this.m_copyrightLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_copyrightLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_copyrightLabel.Font")));
			this.m_copyrightLabel.ForeColor = System.Drawing.Color.Navy;
			this.m_copyrightLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_copyrightLabel.Image")));
			this.m_copyrightLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_copyrightLabel.ImageAlign")));
			this.m_copyrightLabel.ImageIndex = ((int)(resources.GetObject("m_copyrightLabel.ImageIndex")));
			this.m_copyrightLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_copyrightLabel.ImeMode")));
			this.m_copyrightLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_copyrightLabel.Location")));
			this.m_copyrightLabel.Name = "m_copyrightLabel";
			this.m_copyrightLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_copyrightLabel.RightToLeft")));
			this.m_copyrightLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_copyrightLabel.Size")));
			this.m_copyrightLabel.TabIndex = ((int)(resources.GetObject("m_copyrightLabel.TabIndex")));
			this.m_copyrightLabel.Text = resources.GetString("m_copyrightLabel.Text");
			this.m_copyrightLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_copyrightLabel.TextAlign")));
			this.m_copyrightLabel.Visible = ((bool)(resources.GetObject("m_copyrightLabel.Visible")));
			// 
			// m_sparkPictureBox
			// 
			this.m_sparkPictureBox.AccessibleDescription = resources.GetString("m_sparkPictureBox.AccessibleDescription");
			this.m_sparkPictureBox.AccessibleName = resources.GetString("m_sparkPictureBox.AccessibleName");
			this.m_sparkPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sparkPictureBox.Anchor")));
			this.m_sparkPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sparkPictureBox.BackgroundImage")));
			this.m_sparkPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sparkPictureBox.Dock")));
			this.m_sparkPictureBox.Enabled = ((bool)(resources.GetObject("m_sparkPictureBox.Enabled")));
			this.m_sparkPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_sparkPictureBox.Font")));
			this.m_sparkPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_sparkPictureBox.Image")));
			this.m_sparkPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sparkPictureBox.ImeMode")));
			this.m_sparkPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_sparkPictureBox.Location")));
			this.m_sparkPictureBox.Name = "m_sparkPictureBox";
			this.m_sparkPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sparkPictureBox.RightToLeft")));
			this.m_sparkPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_sparkPictureBox.Size")));
			this.m_sparkPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("m_sparkPictureBox.SizeMode")));
			this.m_sparkPictureBox.TabIndex = ((int)(resources.GetObject("m_sparkPictureBox.TabIndex")));
			this.m_sparkPictureBox.TabStop = false;
			this.m_sparkPictureBox.Text = resources.GetString("m_sparkPictureBox.Text");
			this.m_sparkPictureBox.Visible = ((bool)(resources.GetObject("m_sparkPictureBox.Visible")));
			// 
			// m_cancelButton
			// 
			this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
			this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
			this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
			this.m_cancelButton.BackColor = System.Drawing.SystemColors.Control;
			this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
			this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
			this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
			this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
			this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
			this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
			this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
			this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
			this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
			this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
			this.m_cancelButton.Name = "m_cancelButton";
			this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
			this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
			this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
			this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
			this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
			this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
			this.m_cancelButton.Click += new System.EventHandler(this.m_cancelButton_Click);
			// 
			// SplashScreen
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.m_cancelButton);
			this.Controls.Add(this.m_sparkPictureBox);
			this.Controls.Add(this.m_copyrightLabel);
			this.Controls.Add(this.m_companyLabel);
			this.Controls.Add(this.m_agilentLinkLabel);
			this.Controls.Add(this.m_sidePictureBox);
			this.Controls.Add(this.m_productTitleLabel);
			this.Controls.Add(this.m_progressLabel);
			this.Controls.Add(this.m_progressBar);
			this.Controls.Add(this.m_phaseLabel);
			this.Controls.Add(this.m_applicationTitleLabel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "SplashScreen";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Disabling on the first tick makes the timer one-shot, so ProgressUpdate accepts values
		/// again 200 ms after the bar filled.
		/// </summary>
		private void m_progressRefactoryTimer_Tick(object sender, System.EventArgs e)
		{
			m_progressRefactoryTimer.Enabled = false;
		}

		public SplashScreen()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// The label and bar stay hidden until a ProgressUpdate brings an in-range progress.
			// With the default range of 0..100, progress values 1 through 100 are accepted before
			// any range is given.
			m_progressLabel.Visible = false;
			m_progressLabel.Text = String.Empty;
			m_progressBar.Visible = false;
			m_progressBar.Minimum = 0;
			m_progressBar.Maximum = 100;
			m_progressBar.Value = 0;
		}
		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region IProgressDialog
		private delegate void DelegateForReceiveProgressEvent(object sender, ProgressEventArgs e);
		public void ReceiveProgressEvent(object sender, ProgressEventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new DelegateForReceiveProgressEvent(ReceiveProgressEvent), new object[] {sender, e});
				return;
			}

			// Types not listed here, such as CancellationRequest, are ignored.
			switch (e.Type)
			{
				case ProgressEventType.PhaseDescription:
					PhaseDescription(e.Message);
					break;
                
				case ProgressEventType.ProgressUpdate:
					ProgressUpdate(e.Message, e.Progress, e.Minimum, e.Maximum);
					break;
                
				case ProgressEventType.ProgressTerminated:
					ProgressTerminated(e.Message);
					break;
			}
		}

		public event ProgressEventHandler SendProgressEvent
		{
			// Synchronized locks this instance, so concurrent subscribes and unsubscribes do not
			// lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.m_sendProgressEvent += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.m_sendProgressEvent -= value;
			}
		}

		public void OnProgressEvent(ProgressEventArgs e)
		{
			// With no subscribers, the event is dropped.
			if (this.m_sendProgressEvent != null)
				this.m_sendProgressEvent(this, e);
		}
		#endregion

		#region "Splash Screen Delegate & method definition"
		private delegate void DelegateForShowProgress();
		public void ShowProgress()
		{
			if (InvokeRequired)
			{
				DelegateForShowProgress d = new DelegateForShowProgress(ShowProgress);
				BeginInvoke(d, null);
				return;
			}
			// Set before Show so that the window is centered when it first appears.
			StartPosition = FormStartPosition.CenterScreen;
			Show();
		}

		private delegate void DelegateForCloseSplash();
		public void CloseSplash()
		{
			if (InvokeRequired)
			{
				DelegateForCloseSplash d = new DelegateForCloseSplash(CloseSplash);
				BeginInvoke(d, null);
				return;
			}
			Close();
		}

		private delegate void DelegateForHideSplash();
		public void HideSplash()
		{
			if (InvokeRequired)
			{
				DelegateForHideSplash d = new DelegateForHideSplash(HideSplash);
				BeginInvoke(d, null);
				return;
			}
			Hide();
		}

		private delegate void DelegateForActivateSplash();
		public void ActivateSplash()
		{
			if (InvokeRequired)
			{
				DelegateForActivateSplash d = new DelegateForActivateSplash(ActivateSplash);
				BeginInvoke(d, null);
				return;
			}
			Activate();
		}


		private delegate void DelegateForPhaseDescription(string description);
		public void PhaseDescription(string description)
		{
			if (InvokeRequired)
			{
				DelegateForPhaseDescription d = new DelegateForPhaseDescription(PhaseDescription);
				BeginInvoke(d, new object[] {description});
				return;
			}

			// A null or empty description keeps the previous text. Refresh repaints at once,
			// because the UI thread may not process paint messages while loading runs.
			if (description != null && description != String.Empty)
				m_phaseLabel.Text = description;

			this.Refresh();
		}

		private delegate void DelegateForProgressUpdate(string message, int progress, int min, int max);
		public void ProgressUpdate(string message, int progress, int min, int max)
		{
			if (InvokeRequired)
			{
				DelegateForProgressUpdate d = new DelegateForProgressUpdate(ProgressUpdate);
				BeginInvoke(d, new object[] {message, progress, min, max});
				return;
			}

			if (m_progressRefactoryTimer.Enabled)
			{
				this.Refresh();
				return;
			}

			if (message != null && message != String.Empty)
				m_progressLabel.Text = message;

			// A new range is taken only when both bounds are non-negative and max exceeds min. The
			// bar is then preset to the minimum plus 10% plus one. For example, min 0 and max 50
			// gives range 50 and Value 0+5+1=6.
			if (min > -1 && max > -1)
			{
				if (max > min)
				{
					m_progressBar.Minimum = min;
					m_progressBar.Maximum = max;
					
					double range = m_progressBar.Maximum - m_progressBar.Minimum;
					m_progressBar.Value = m_progressBar.Minimum + (int)(0.1 * range) + 1;
				}
			}
			
			// Progress must be strictly above Minimum and at most Maximum, otherwise it is
			// ignored. A smaller value never moves the bar back.
			if (m_progressBar.Minimum < progress && progress <= m_progressBar.Maximum)
			{
				m_progressBar.Visible = true;
				m_progressLabel.Visible = true;

				if (m_progressBar.Value < progress)
					m_progressBar.Value = progress;          

				// Reaching Maximum starts the timer, which blocks later updates for one interval.
				if (m_progressBar.Value == m_progressBar.Maximum)
					m_progressRefactoryTimer.Enabled = true;
			}

			this.Refresh();
		}

		private delegate void DelegateForProgressTerminated(string message);
		public void ProgressTerminated(string message)
		{
			if (InvokeRequired)
			{
				DelegateForProgressTerminated d = new DelegateForProgressTerminated(ProgressTerminated);
				BeginInvoke(d, new object[] {message});
				return;
			}

			// The message is painted before Close, so it is drawn once before the form goes away.
			if (message != null && message != String.Empty)
				m_progressLabel.Text = message;

			this.Refresh();
			Close();
		}
		#endregion

		private void m_cancelButton_Click(object sender, System.EventArgs e)
		{
			// The progress fields are zero. The form itself does not close; subscribers decide how
			// to react.
			OnProgressEvent (new ProgressEventArgs (ProgressEventType.CancellationRequest, String.Empty, 0, 0, 0));
		}
	}
}
