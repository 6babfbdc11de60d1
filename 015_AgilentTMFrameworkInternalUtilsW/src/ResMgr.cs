/*
 * Strings of the task guide, read from this assembly's resources under the namespace name plus
 * ".Res". The methods fill a message's placeholders.
 */
using System.Resources;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	internal sealed class ResMgr
	{
		private static ResourceManager	s_rm;

		/// <summary>
		/// Private, so the class is used only through its static members.
		/// </summary>
		private ResMgr()
		{}

		/// <summary>
		/// Returns a string resource; the resource manager is built on first use.
		/// </summary>
		private static string GetString(string name)
		{
			if ( s_rm == null )
			{
				s_rm = new ResourceManager(typeof(ResMgr).Namespace + ".Res", typeof(ResMgr).Assembly);
			}
			return s_rm.GetString(name);
		}

		/// <summary>Format, {0} = argument name.</summary>
		internal static string ArgumentStringCannotBeNull
		{
			get
			{
				return GetString("ArgumentStringCannotBeNull");
			}
		}

		/// <summary>Format, {0} = argument name.</summary>
		internal static string ArgumentStringCannotBeEmpty
		{
			get
			{
				return GetString("ArgumentStringCannotBeEmpty");
			}
		}

		/// <summary>Message when page definitions cannot be read.</summary>
		internal static string ErrorConstructingTaskGuideContext
		{
			get
			{
				return GetString("ErrorConstructingTaskGuideContext");
			}
		}

		/// <summary>Message when the page schema cannot be loaded.</summary>
		internal static string ErrorLoadingSchemaDefinition
		{
			get
			{
				return GetString("ErrorLoadingSchemaDefinition");
			}
		}

		/// <summary>Format, {0} = schema event message.</summary>
		internal static string SchemaValidationEventHandlerError
		{
			get
			{
				return GetString("SchemaValidationEventHandlerError");
			}
		}

		/// <summary>Format, {0} = validation error message.</summary>
		internal static string ValidationEventHandlerError
		{
			get
			{
				return GetString("ValidationEventHandlerError");
			}
		}

		/// <summary>Format, {0} = caption, {1} = page name.</summary>
		internal static string TaskguideCaptionFormat
		{
			get
			{
				return GetString("TaskguideCaptionFormat");
			}
		}

		/// <summary>Format, {0} = page name.</summary>
		internal static string TaskguideForwardButtonToolTip
		{
			get
			{
				return GetString("TaskguideForwardButtonToolTip");
			}
		}

		/// <summary>Format, {0} = page name.</summary>
		internal static string TaskguideBackButtonToolTip
		{
			get
			{
				return GetString("TaskguideBackButtonToolTip");
			}
		}

		/// <summary>
		/// Message for an element found where another was expected.
		/// </summary>
		internal static string ElementNotExpected(string found, string expected, int line, int position)
		{
			return string.Format(GetString("ElementNotExpected"), found, expected, line, position);
		}

		/// <summary>
		/// Message for a required attribute that is missing.
		/// </summary>
		internal static string AttributeMissing(string attribute, int line, int position)
		{
			return string.Format(GetString("AttributeMissing"), attribute, line, position);
		}
	}
}
