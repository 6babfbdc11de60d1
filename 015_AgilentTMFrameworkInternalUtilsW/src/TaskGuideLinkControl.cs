/*
 * The link items of a task guide page: an icon beside a link label. The icon is the image of the
 * host's ImageList at the position of the link's icon name in ImageNames. A click on the link label
 * raises LinkClicked; the task guide turns it into its LocalLinkClicked or UrlLinkClicked event.
 */
using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Shows a task guide link with its icon.
	/// </summary>
	internal class TaskGuideLinkControl : UserControl
	{
		private PictureBox				m_iconBox;
		private LinkLabel				m_linkLabel;
		private string					m_toolTipText		= string.Empty;
		private ActionType				m_action;

		/// <summary>
		/// Event is raised, with this control as sender, when the link is clicked.
		/// </summary>
		public event EventHandler LinkClicked;

		/// <summary>
		/// Creates an empty link; the icon is docked left of the text.
		/// </summary>
		public TaskGuideLinkControl()
		{
			m_linkLabel = new LinkLabel();
			m_linkLabel.Dock = DockStyle.Fill;
			m_linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
			m_iconBox = new PictureBox();
			m_iconBox.Dock = DockStyle.Left;
			Controls.Add(m_linkLabel);
			Controls.Add(m_iconBox);
		}

		/// <summary>
		/// Gets or sets the tip text the task guide shows for the link.
		/// </summary>
		public string ToolTipText
		{
			get
			{
				return m_toolTipText;
			}
			set
			{
				m_toolTipText = value;
			}
		}

		/// <summary>
		/// Gets the action of the link's definition.
		/// </summary>
		public ActionType Action
		{
			get
			{
				return m_action;
			}
		}

		/// <summary>
		/// Shows a link definition; the icon is the image whose index in the image list is the
		/// position of the icon name in imageNames, or none.
		/// </summary>
		public void Define(LinkType definition, ImageList imageList, string[] imageNames)
		{
			m_action = definition.Action;
			m_linkLabel.Text = definition.LinkText;
			ToolTipText = definition.LinkTip;

			m_iconBox.Image = null;
			if ( imageList != null && imageNames != null )
			{
				int		index = Array.IndexOf(imageNames, definition.icon);
				if ( index >= 0 && index < imageList.Images.Count )
				{
					m_iconBox.Image = imageList.Images[index];
					m_iconBox.Width = imageList.ImageSize.Width + 2;
				}
			}
			m_iconBox.Visible = (m_iconBox.Image != null);
		}

		/// <summary>
		/// Gets the height the icon and the text, wrapped beside the icon, need.
		/// </summary>
		public int RecommendedHeight
		{
			get
			{
				if ( m_iconBox.Image == null )
				{
					return TaskGuideLabelControl.MeasureTextHeight(this, m_linkLabel.Text, Width);
				}
				return Math.Max(m_iconBox.Image.Height, TaskGuideLabelControl.MeasureTextHeight(this, m_linkLabel.Text, Width - m_iconBox.Width));
			}
		}

		/// <summary>
		/// Tells whether the link is shown for a state item: always when its action names no
		/// selectWhen value, otherwise when the item's value equals it.
		/// </summary>
		public bool Matches(TaskGuideStateItem stateItem)
		{
			if ( !m_action.selectWhenSpecified )
			{
				return true;
			}
			return stateItem != null && stateItem.Value == m_action.selectWhen;
		}

		/// <summary>
		/// Shows link text in the control's fore color.
		/// </summary>
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			m_linkLabel.LinkColor = ForeColor;
		}

		/// <summary>
		/// Method is called when the link label is clicked.
		/// </summary>
		private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if ( LinkClicked != null )
			{
				LinkClicked(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Shows a task guide local link.
	/// </summary>
	internal class TaskGuideLocalLinkControl : TaskGuideLinkControl
	{
	}

	/// <summary>
	/// Shows a task guide URL link.
	/// </summary>
	internal class TaskGuideUrlLinkControl : TaskGuideLinkControl
	{
	}
}
