/*
 * Loads localized strings and objects from the Res resource set embedded in this assembly, using
 * one ResourceManager that is created on first use and shared by every static lookup. Overloads
 * without a culture pass null, which ResourceManager treats as the current UI culture, and the
 * format overloads apply String.Format only when arguments are given.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// Resource Manager
    /// </summary>
    internal sealed class ResMgr
    {
        #region Resources

        /// <summary>
        /// The text that will be shown in the selection entry in the new auto discover form.
        /// </summary>
        internal const String InterfaceSelectionEntry = "InterfaceSelectionEntry";
        /// <summary>
        /// The text that will be shown in the description entry in the new auto discover form.
        /// </summary>
        internal const String InterfaceDescriptionText = "InterfaceDescriptionText";
        /// <summary>
        /// The text that will be shown in the instance selection entry in the new auto discover form.
        /// </summary>
        internal const String InstanceSelectionEntry = "InstanceSelectionEntry";
        /// <summary>
        /// The text that will be shown in the instance description entry in the new auto discover form.
        /// </summary>
        internal const String InstanceDescriptionText = "InstanceDescriptionText";
        /// <summary>
        /// The text that will be shown in the title bar of the properties form.
        /// </summary>
        internal const String ViewTitle = "ViewTitle";
        /// <summary>
        /// The text that will be shown in the description entry in the old auto discover form.
        /// </summary>
        internal const String DialogSynopsis = "DialogSynopsis";
        /// <summary>
        /// error message for opening sect
        /// </summary>
        internal const String IntfSectionOpenFailed = "IntfSectionOpenFailed";
        /// <summary>
        /// The text that will be shown in the tooltip of the autodiscover button
        /// </summary>
        internal const String AutoDiscoverTooltip = "AutoDiscover.Tooltip";

        #endregion

        /// <summary>
        /// Created once for the single loader instance. It resolves resources by base name against
        /// the assembly that contains ResMgr.
        /// </summary>
        private ResourceManager m_rm;
        private static ResMgr s_loader;

        private ResMgr()
        {
            Type thisType = this.GetType();
            // The base name is the class's namespace plus ".Res", so the embedded resource must
            // carry exactly that name. Renaming the namespace or the resource file would make
            // every lookup fail.
            String baseName = thisType.Namespace + ".Res";
            m_rm = new ResourceManager(baseName, thisType.Module.Assembly);
        }

        private static ResMgr GetLoader()
        {
            // Double-checked creation: the outer test skips the lock once the loader exists, and
            // the inner test stops two threads that both saw null from each building a loader.
            if (s_loader == null)
            {
                lock (typeof(ResMgr))
                {
                    if (s_loader == null)
                    {
                        s_loader = new ResMgr();
                    }
                }
            }
            return s_loader;
        }

        /// <summary>
        /// Look up a localized string similar to the passed in name.		
        /// </summary>
        public static String GetString(String name)
        {
            return GetString((CultureInfo)null, name);
        }

        /// <summary>
        /// Look up a localized format string similar to the passed in name.		
        /// </summary>
        public static String GetString(String name, params Object[] args)
        {
            return GetString((CultureInfo)null, name, args);
        }

        /// <summary>
        /// Look up a localized culture-sensitive string similar to the passed in name.		
        /// </summary>
        public static String GetString(CultureInfo culture, String name)
        {
            ResMgr loader = GetLoader();
            if (loader == null) { return null; }
            // A key missing from the resource set yields null rather than an exception.
            return loader.m_rm.GetString(name, culture);
        }

        /// <summary>
        /// Look up a localized format string similar to the passed in name.		
        /// </summary>
        public static String GetString(CultureInfo culture, String name, params Object[] args)
        {
            String rsrc = GetString(culture, name);
            if (rsrc == null) { return null; }
            // With no arguments the text is returned as stored, so braces in it need no escaping.
            // With arguments it must be a valid format string, or String.Format throws.
            if (args != null && args.Length > 0)
            {
                rsrc = String.Format(culture, rsrc, args);
            }
            return rsrc;
        }

        /// <summary>
        /// Look up a localized object given the passed in name.
        /// </summary>
        public static Object GetObject(String name)
        {
            return GetObject(null, name);
        }

        /// <summary>
        /// Look up a localized object similar to the passed in name.
        /// </summary>
        public static Object GetObject(CultureInfo culture, String name)
        {
            ResMgr loader = GetLoader();
            if (loader == null) { return null; }
            return loader.m_rm.GetObject(name, culture);
        }
    }
}
