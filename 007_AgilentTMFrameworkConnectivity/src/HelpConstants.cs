namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Constants
	/// </summary>
	internal sealed partial class HelpConstants
	{
		/// <summary>
		/// Add Interface Modal Dialog
		/// </summary>
		public const string AddInterfaceDialogHelpLink = @"interface: adding";

		/// <summary>
		/// Interface Dependencies Modal Dialog
		/// </summary>
		public const string InterfaceDependenciesDialogHelpLink = @"interface dependencies";

		/// <summary>		
		/// Instrument Explorer Tool Window
		/// </summary>
		public const string InstrumentExplorerViewHelpLink = @"Explorer";

		/// <summary>
		/// Reboot Required Modal Dialog
		/// </summary>
		public const string RebootRequiredDialogLink = @"reboot required";

		/// <summary>
		/// Unclearable Warnings
		/// </summary>
		public const string UnclearableWarningsLink = @"unclearable warnings";
	}
}
