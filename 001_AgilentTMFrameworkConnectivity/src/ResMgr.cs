/*
 * Gives lazy, shared access to the assembly's string and object resources stored under the
 * namespace name plus ".Res". The resource manager is built once, on first use by either the
 * property or any Get method, and every later call reuses it. The Get overloads without a culture
 * use the current UI culture; the others look up the culture given.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace Agilent.TMFramework.Connectivity
{
	internal sealed class ResMgr
	{

		private static ResourceManager	s_rm;

		/// <summary>
		/// Private, so the class is used only through its static members.
		/// </summary>
		private ResMgr()
		{}


		// ================================================================================
		/// <summary>
		/// The resource manager used to get string and object resources.  
		/// </summary>
		internal static ResourceManager ResourceManager
		{
			get 
			{	
				if (s_rm == null) 
				{
					// initialize our resource manager based on the name of the 
					// nested class Res
					InitResourceManager();
				}
		
				return s_rm;
			}
		}

		// Initialize the resource manager for this class.  This is a separate, private
		// function because resources are stored in a nested class, but we don't 
		// want to return the nested class NameSpace	
		//    
		private static ResourceManager InitResourceManager()
		{
			if(s_rm == null) 
			{
				Type type = typeof(ResMgr);
				// Double-checked: the outer test skips the lock once the manager exists, and the
				// inner test stops two threads that both passed the outer test from each building
				// one.
				lock (type)
				{
					if (s_rm == null) 
					{
						// Strip off the ResMgr portion from the namespace
						// since R (Res) is the class where the resource strings are kept.
						string nsp = type.Namespace;
						// For this namespace the base name is
						// "Agilent.TMFramework.Connectivity.Res", looked up in the assembly that
						// holds ResMgr.
						s_rm = new ResourceManager(nsp + ".Res", type.Module.Assembly);
					}
				}
			}
	
			return s_rm;
		}

		// ================================================================================
		internal static string GetString(string name)
		{
			if (s_rm == null) InitResourceManager(); 
        
			// Returns null when no string resource has that name.
			return s_rm.GetString(name);
		}

		// ================================================================================
		internal static string GetString(string name, CultureInfo culture)
		{
			if (s_rm == null) InitResourceManager(); 
        
			return s_rm.GetString(name, culture);
		}

		// ================================================================================
		internal static object GetObject(string name)
		{
			if (s_rm == null) InitResourceManager(); 
        
			return s_rm.GetObject(name);
		}

		// ================================================================================
		internal static object GetObject(string name, CultureInfo culture)
		{
			if (s_rm == null) InitResourceManager(); 
        
			return s_rm.GetObject(name, culture);
		}

	}
}
