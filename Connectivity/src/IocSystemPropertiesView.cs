/*
 * The element of this computer, the root of the explorer tree, and the view that shows what it
 * holds: the computer's name and its operating system.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The computer's element reads its name and operating system from the environment on each
	/// access, and gives the explorer a hidden view built for itself. That view fills its two rows
	/// from the element each time it is updated, and shows no change button, since neither value
	/// has a setter.
	/// </summary>
	public class IocSystemElement : IocElement
	{
		public override string DisplayName
		{
			get { return ComputerName; }
		}

		public override IocElementType PrimaryElementType
		{
			get { return IocElementType.SystemElement; }
		}

		public string ComputerName
		{
			get { return Environment.MachineName; }
		}

		public string OperatingSystem
		{
			get { return Environment.OSVersion.ToString(); }
		}

		public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
		{
			IocSystemPropertiesView view = new IocSystemPropertiesView(this, model, services);
			view.Hide();
			return view;
		}
	}

	public class IocSystemPropertiesView : IocElementPropertiesView
	{
		private TextBox m_computerNameTextBox;
		private TextBox m_operatingSystemTextBox;

		public IocSystemPropertiesView(IocElement element, IocModel model, ApplicationServices services)
			: base(element, model, services)
		{
			// Both values come from the environment and have no setters, so the view offers
			// nothing to change.
			ChangeButtonVisible = false;
			m_computerNameTextBox = AddRow(ResMgr.GetString("ComputerNameCaption"), 80);
			m_operatingSystemTextBox = AddRow(ResMgr.GetString("OperatingSystemCaption"), 104);
		}

		public override void UpdatePropertiesView()
		{
			base.UpdatePropertiesView();
			// The cast holds only when the view was built for an IocSystemElement, as
			// CreateDefaultPropertiesView builds it.
			IocSystemElement system = (IocSystemElement)m_IocElement;
			ViewTitle = system.DisplayName;
			ViewDescription = ResMgr.GetString("SystemViewDescription");
			m_computerNameTextBox.Text = system.ComputerName;
			m_operatingSystemTextBox.Text = system.OperatingSystem;
		}
	}
}
