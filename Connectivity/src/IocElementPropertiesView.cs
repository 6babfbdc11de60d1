/*
 * The base of the views that show one configuration element in the explorer's properties panel.
 * It draws the parts every such view shares above the view's own controls: the title, a
 * description, a status line with its icon, and the button that opens the element's properties
 * dialog. More/Less state (DetailedView) starts from the state last chosen in any view, which the
 * program keeps across runs. Events of the view (488 settings, a change request) go to the
 * explorer through SendPropertiesViewEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public enum IocElementPropertiesViewEventType
	{
		AdvancedSettings, Agilent488Requested, ChangeRequested
	}

	public class IocElementPropertiesViewEventArgs : EventArgs
	{
		private IocElementPropertiesViewEventType m_eventType;

		public IocElementPropertiesViewEventArgs(IocElementPropertiesViewEventType eventType)
		{
			m_eventType = eventType;
		}

		public IocElementPropertiesViewEventType EventType
		{
			get { return m_eventType; }
		}
	}

	public delegate void IocElementPropertiesViewEventHandler(object sender, IocElementPropertiesViewEventArgs e);

	public class IocElementPropertiesView : BaseView
	{
		/// <summary>
		/// The More/Less state last chosen in any view; new views start with it.
		/// </summary>
		public static bool DetailedViewPersistentState = false;

		protected IocElement m_IocElement = null;
		protected IocModel m_IocModel = null;
		private bool m_detailedView = DetailedViewPersistentState;
		private Label m_titleLabel;
		private Label m_descriptionLabel;
		private PictureBox m_statusIcon;
		private Label m_statusLabel;
		private Button m_changeButton;
		/// <summary>
		/// How far the status line has grown beyond one line, and the controls below it moved.
		/// </summary>
		private int m_statusGrowth = 0;

		public IocElementPropertiesView()
		{
			InitializeBase();
		}

		public IocElementPropertiesView(IocElement element, IocModel model, ApplicationServices services) : base(services)
		{
			m_IocElement = element;
			m_IocModel = model;
			InitializeBase();
		}

		private void InitializeBase()
		{
			BackColor = SystemColors.Window;
			Size = new Size(400, 300);
			m_titleLabel = new Label();
			m_titleLabel.Font = new Font(Font, FontStyle.Bold);
			m_titleLabel.SetBounds(8, 8, 256, 18);
			m_titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_descriptionLabel = new Label();
			m_descriptionLabel.SetBounds(8, 28, 384, 28);
			m_descriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_statusIcon = new PictureBox();
			m_statusIcon.SetBounds(8, 58, 16, 16);
			m_statusIcon.Image = SystemIcons.Warning.ToBitmap();
			m_statusIcon.SizeMode = PictureBoxSizeMode.StretchImage;
			m_statusIcon.Visible = false;
			m_statusLabel = new Label();
			m_statusLabel.SetBounds(28, 58, 364, 16);
			m_statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_statusLabel.ForeColor = Color.DarkRed;
			m_statusLabel.Visible = false;
			m_statusLabel.Resize += new EventHandler(m_statusLabel_Resize);
			m_changeButton = new Button();
			m_changeButton.Text = ResMgr.GetString("ChangePropertiesCommand");
			m_changeButton.SetBounds(268, 6, 124, 23);
			m_changeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			m_changeButton.Click += new EventHandler(m_changeButton_Click);
			Controls.AddRange(new Control[] { m_titleLabel, m_descriptionLabel, m_statusIcon, m_statusLabel, m_changeButton });
		}

		/// <summary>
		/// Adds a caption and a read-only value box as one row at top, for a view that lays out its
		/// values in code; returns the box.
		/// </summary>
		protected TextBox AddRow(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(8, top + 3, 136, 16);
			TextBox box = new TextBox();
			box.ReadOnly = true;
			box.BorderStyle = BorderStyle.None;
			box.BackColor = BackColor;
			box.SetBounds(148, top + 3, 244, 16);
			box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(label);
			Controls.Add(box);
			return box;
		}

		public event IocElementPropertiesViewEventHandler SendPropertiesViewEvent;

		public void OnPropertiesViewEvent(IocElementPropertiesViewEventArgs e)
		{
			if (SendPropertiesViewEvent != null)
				SendPropertiesViewEvent(this, e);
		}

		private void m_changeButton_Click(object sender, EventArgs e)
		{
			OnPropertiesViewEvent(new IocElementPropertiesViewEventArgs(IocElementPropertiesViewEventType.ChangeRequested));
		}

		/// <summary>
		/// Fills the view from its element; the base shows why an interface failed, if it did.
		/// </summary>
		public virtual void UpdatePropertiesView()
		{
			IocInterface intf = m_IocElement as IocInterface;
			m_statusLabel.Text = intf != null && intf.DisplayState == IocElementDisplayState.Failed ? intf.FailedReason : string.Empty;
			m_statusIcon.Visible = m_statusLabel.Visible = m_statusLabel.Text.Length > 0;
			FitStatusLabel();
		}

		private void m_statusLabel_Resize(object sender, EventArgs e)
		{
			FitStatusLabel();
		}

		/// <summary>
		/// Wraps the status line within its width: it grows or shrinks to hold its whole text, and
		/// the controls below it move by as much.
		/// </summary>
		private void FitStatusLabel()
		{
			int growth = Math.Max(16, TextRenderer.MeasureText(m_statusLabel.Text, m_statusLabel.Font,
				new Size(m_statusLabel.Width, int.MaxValue), TextFormatFlags.WordBreak).Height) - 16;
			if (growth != m_statusGrowth)
				foreach (Control control in Controls)
					if (control.Top > m_statusLabel.Top)
						control.Top += growth - m_statusGrowth;
			m_statusGrowth = growth;
			m_statusLabel.Height = 16 + growth;
		}

		/// <summary>
		/// Shows or hides the view's detail controls by DetailedView; the base has none.
		/// </summary>
		public virtual void UpdateDetailedView()
		{
		}

		/// <summary>
		/// Shows the view's help topic; the base has none.
		/// </summary>
		public virtual void ShowHelp()
		{
		}

		/// <summary>
		/// Opens help at topic in the help index.
		/// </summary>
		public void ShowAceHelp(string topic)
		{
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, topic);
		}

		public string FormatPropertyViewTitleWithDisplayName(string format, IocElement element)
		{
			return string.Format(format, element.DisplayName);
		}

		public void BringChangeButtonToFront()
		{
			m_changeButton.BringToFront();
		}

		/// <summary>
		/// Whether the detail controls show; setting it also sets the state new views start with.
		/// </summary>
		public bool DetailedView
		{
			get { return m_detailedView; }
			set
			{
				m_detailedView = value;
				DetailedViewPersistentState = value;
			}
		}

		public override string ViewTitle
		{
			get { return m_titleLabel.Text; }
			set { m_titleLabel.Text = value; }
		}

		public override bool ViewTitleVisible
		{
			get { return m_titleLabel.Visible; }
			set { m_titleLabel.Visible = value; }
		}

		public string ViewDescription
		{
			get { return m_descriptionLabel.Text; }
			set { m_descriptionLabel.Text = value; }
		}

		public bool ViewDescriptionVisible
		{
			get { return m_descriptionLabel.Visible; }
			set { m_descriptionLabel.Visible = value; }
		}

		/// <summary>
		/// Whether the status line may show; it shows only while there is a status.
		/// </summary>
		public bool ViewStatusVisible
		{
			get { return m_statusLabel.Visible; }
			set { m_statusLabel.Visible = value && m_statusLabel.Text.Length > 0; }
		}

		public bool StatusIconVisible
		{
			get { return m_statusIcon.Visible; }
			set { m_statusIcon.Visible = value && m_statusLabel.Text.Length > 0; }
		}

		/// <summary>
		/// Whether the button that opens the element's properties dialog shows.
		/// </summary>
		protected bool ChangeButtonVisible
		{
			set { m_changeButton.Visible = value; }
		}
	}
}
