/*
 * Holds a single help-link identifier as a compile-time string constant.
 */
namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Class HelpConstants holds the help link identifiers.
    /// </summary>
    internal sealed class HelpConstants
    {
        public const string ExampleHelpLink = "#ExampleHelpLink" ;
    }
}
