using System.Windows.Forms;
using Agilent.TMFramework.DevicesForm;
using Agilent.TMFramework.ApplicationFramework;
using Agilent.TMFramework.Common.CustomControls;
using Agilent.TMFramework.IoConfiguration.ApplicationInterface;


namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// This <see cref="HelpConstants"/> class contains definitions of IOConfig specific
	/// help links.  Upon activating the help icons (top right of form or main menu
	/// help item), help will become visible (and thereby go to the indicated help link.
	/// Notice the declaration access is internal, thus it is not callable outside the
	/// IOConfig DLL.
	/// </summary>
	internal sealed class HelpConstants
	{
		/// <summary>
		/// This is the help context ID for the <see cref="IocInterfaceGpibRemote"/> 
		/// properties dialog.
		/// </summary>
		public const string InterfaceGpibRemoteDialogHelpLink = "remote GPIB interface: changing properties";

		/// <summary>
		/// This is the help context ID for the <see cref="IocInterfaceGpibRemote"/> 
		/// properties view.
		/// </summary>
		public const string InterfaceGpibRemoteViewHelpLink = "remote GPIB interface properties";
	}
}
