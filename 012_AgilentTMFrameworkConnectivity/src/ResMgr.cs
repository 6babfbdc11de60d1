/*
 * Loads localized strings and objects from the assembly's embedded resources, whose base name is
 * this class's namespace followed by ".Res". A single lazily created instance holds the
 * ResourceManager, and every static GetString or GetObject overload funnels into a culture-taking
 * form that passes a null culture through, so the current UI culture applies. Formatting with
 * arguments happens only after a string is found and only when arguments are given.
 */
using System ;
using System.Reflection ;
using System.Resources ;
using System.Globalization ;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Class ResMgr.  Wraps the usage of the resource manager.
    /// </summary>
    internal sealed class ResMgr
    {
        internal const string InterfaceSelectionEntry = "InterfaceSelectionEntry" ;
        internal const string InterfaceDescriptionText = "InterfaceDescriptionText" ;
        internal const string InstanceSelectionEntry = "InstanceSelectionEntry" ;
        internal const string InstanceDescriptionText = "InstanceDescriptionText" ;
        internal const string LogErrorsTrue = "LogErrors.True" ;
        internal const string LogErrorsFalse = "LogErrors.False" ;
        internal const string IntfSectionOpenFailed = "IntfSectionOpenFailed" ;
        internal const string FriendlyNameDefault = "FriendlyNameDefault" ;

        // Assign a constructor that creates a resource manager with a baseName of <Namespace.Res>.
        private ResMgr ()
        {
            // GetType on this instance, so the namespace and assembly are those of ResMgr itself;
            // in namespace N the base name becomes "N.Res". The constructor is private, so
            // GetLoader is the only way to obtain an instance.
            Type t = GetType () ;
            string ns = t.Namespace ;
            string resName = ns + ".Res" ;
            // The ResourceManager loads per-culture resource sets on lookup and falls back to the
            // neutral resources when a culture has none.
            m_rm = new ResourceManager ( resName, t.Module.Assembly ) ;
        }

        /// <summary>
        /// Gets the parameter <c>s_loader</c>.
        /// </summary>
        private static ResMgr GetLoader ()
        {
            // Double-checked locking is adopted as the Microsoft-recommended design pattern.
            if ( s_loader == null )
            {
                // The second null test inside the lock stops two threads that both saw null from
                // each creating a loader.
                lock ( typeof ( ResMgr ) )
                {
                    if ( s_loader == null )
                    {
                        s_loader = new ResMgr () ;
                    }
                }
            }
            // After the first call every caller receives the same instance.
            return s_loader ;
        }

        /// <summary>
        /// Gets a string from the resource manager (of type string).
        /// </summary>
        /// <param name="name">The string name to get from the resource manager.</param>
        public static string GetString ( string name )
        {
            // Resolves to the (CultureInfo, string) overload rather than the params one, because
            // its exact string match for name wins overload resolution; the culture passed is
            // null.
            return GetString ( null, name ) ;
        }

        /// <summary>
        /// Gets a string from the resource manager (of type string).
        /// </summary>
        /// <param name="name">The string name to get from the resource manager.</param>
        /// <param name="args">An argument list to pass to String.Format.</param>
        public static string GetString ( string name, params object[] args )
        {
            // Forwards args with a null culture to the three-argument form.
            return GetString ( null, name, args ) ;
        }

        /// <summary>
        /// Gets a string from the resource manager (of type string).
        /// </summary>
        /// <param name="culture">Culture for which the resource string will be obtained.</param>
        /// <param name="name">The string name to get from the resource manager.</param>
        public static string GetString ( CultureInfo culture, string name )
        {
            ResMgr loader = GetLoader () ;
            if ( loader == null )
            {
                return null ;
            }
            else
            {
                // A null culture makes ResourceManager use the current UI culture; a name missing
                // from every fallback returns null.
                return loader.m_rm.GetString ( name, culture ) ;
            }
        }

        /// <summary>
        /// Gets a string from the resource manager (of type string).
        /// </summary>
        /// <param name="culture">Culture for which the resource string will be obtained.</param>
        /// <param name="name">The string name to get from the resource manager.</param>
        /// <param name="args">An argument list to pass to String.Format.</param>
        public static string GetString ( CultureInfo culture, string name, params object[] args )
        {
            string s = GetString ( culture, name ) ;
            if ( s == null )
            {
                // A missing resource returns null before any formatting is tried.
                return null ;
            }
            else
            {
                // Without arguments the text comes back as stored, braces untouched; with
                // arguments String.Format applies, e.g. "Open {0} failed" with "lan0" gives "Open
                // lan0 failed", and a null culture formats with the current culture.
                if ( args != null && args.Length > 0 )
                {
                    s = String.Format ( culture, s, args ) ;
                }
                return s ;
            }
        }

        /// <summary>
        /// Gets an object from the resource manager.
        /// </summary>
        /// <param name="name">The name of the string to get from the resource manager.</param>
        public static object GetObject ( string name )
        {
            return GetObject ( null, name ) ;
        }

        /// <summary>
        /// Gets an object from the resource manager.
        /// </summary>
        /// <param name="culture">Culture for which the resource string will be obtained.</param>
        /// <param name="name">The string name to get from the resource manager.</param>
        public static object GetObject ( CultureInfo culture, string name )
        {
            ResMgr loader = GetLoader () ;
            if ( loader == null )
            {
                return null ;
            }
            else
            {
                // Same null-culture rule as GetString, returning the stored resource object rather
                // than a string.
                return loader.m_rm.GetObject ( name, culture ) ;
            }
        }

        // The resource manager controls a matrix of resource strings by language code.
        private ResourceManager m_rm ;

        // The single shared loader instance.
        private static ResMgr s_loader ;
    }
}
