/*
 * The configuration layer between the explorer and the parts. The parts are the assemblies
 * Agilent.TMFramework.Connectivity.*.dll in the program's folder; each may hold agents, static
 * classes named IocAgent... that read and write one kind of interface through its configuration
 * library, and interface classes. An IocAgent calls one agent's static members by name, so the
 * framework names no part. Interfaces of a class that no agent makes are read and written through
 * their registry section alone. The configuration library of an agent is initialized before the
 * agent is first used and released by ReleaseAll.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Agilent.TMFramework.Connectivity
{
	public class IocAgent
	{
		private const BindingFlags StaticMember = BindingFlags.Public | BindingFlags.Static;
		private static ArrayList s_agents = null;
		private static ArrayList s_registryKinds = null;
		private Type m_type;
		private Type m_interfaceType;
		private bool m_initialized = false;

		private IocAgent(Type type)
		{
			m_type = type;
			m_interfaceType = NewInterfaceForDebug().GetType();
		}

		#region Finding the parts
		/// <summary>
		/// The agents of the parts, in the order of the parts' file names.
		/// </summary>
		public static IocAgent[] Agents
		{
			get
			{
				LoadParts();
				return (IocAgent[])s_agents.ToArray(typeof(IocAgent));
			}
		}

		private static void LoadParts()
		{
			if (s_agents != null)
				return;
			s_agents = new ArrayList();
			s_registryKinds = new ArrayList();
			ArrayList interfaceTypes = new ArrayList();
			string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, typeof(IocAgent).Assembly.GetName().Name + ".*.dll");
			Array.Sort(files);
			foreach (string file in files)
			{
				try
				{
					foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
					{
						if (type.Name.StartsWith("IocAgent") && type.GetMethod("ReadInterfaceEntry", StaticMember) != null)
							s_agents.Add(new IocAgent(type));
						else if (type.IsSubclassOf(typeof(IocInterface)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
							interfaceTypes.Add(type);
					}
				}
				catch (Exception e)
				{
					IoLog.Error("Part " + Path.GetFileName(file) + " not loaded: " + e.Message, "IocAgent.LoadParts");
				}
			}
			foreach (Type type in interfaceTypes)
				if (ForInterfaceType(type) == null)
					s_registryKinds.Add(type);
		}

		/// <summary>
		/// The agent that reads and writes interfaces of the class type, or null.
		/// </summary>
		public static IocAgent ForInterfaceType(Type type)
		{
			LoadParts();
			foreach (IocAgent agent in s_agents)
				if (agent.m_interfaceType == type)
					return agent;
			return null;
		}

		/// <summary>
		/// The agent whose driver is named driver (in any case), or null.
		/// </summary>
		public static IocAgent ForDriver(string driver)
		{
			LoadParts();
			foreach (IocAgent agent in s_agents)
				if (string.Compare(agent.DriverName, driver, true) == 0)
					return agent;
			return null;
		}

		/// <summary>
		/// A new interface of a class that no agent makes, for a section whose VISA interface
		/// type has the text visaTypeString; null when no such class fits.
		/// </summary>
		public static IocInterface NewRegistryInterface(string visaTypeString)
		{
			LoadParts();
			foreach (Type type in s_registryKinds)
			{
				IocInterface intf = (IocInterface)Activator.CreateInstance(type);
				if (string.Compare(VisaInfo.GetVisaInterfaceTypeString(intf.VisaInterfaceType), visaTypeString, true) == 0)
					return intf;
			}
			return null;
		}

		/// <summary>
		/// Releases the configuration library of each agent that used it.
		/// </summary>
		public static void ReleaseAll()
		{
			if (s_agents == null)
				return;
			foreach (IocAgent agent in s_agents)
				if (agent.m_initialized)
				{
					agent.Call("UninitializeDll");
					agent.m_initialized = false;
				}
		}
		#endregion

		private object Call(string name, params object[] args)
		{
			return m_type.InvokeMember(name, BindingFlags.InvokeMethod | StaticMember, null, null, args);
		}

		/// <summary>
		/// Calls a member that uses the configuration library, initializing the library first.
		/// </summary>
		private object CallLibrary(string name, object[] args)
		{
			if (!m_initialized)
			{
				Call("InitializeDll");
				m_initialized = true;
			}
			return Call(name, args);
		}

		public string DriverName
		{
			get { return (string)m_type.InvokeMember("DriverName", BindingFlags.GetProperty | StaticMember, null, null, null); }
		}

		/// <summary>
		/// Whether the agent offers its interfaces for adding; agents without a selection entry
		/// do not.
		/// </summary>
		public bool Selectable
		{
			get { return m_type.GetMethod("GetSelectionEntry", StaticMember) != null && m_type.GetMethod("GetIocInterfaceInstanceSelection", StaticMember) != null; }
		}

		public string SelectionEntry
		{
			get { return (string)Call("GetSelectionEntry"); }
		}

		public string DescriptionText
		{
			get { return (string)Call("GetDescriptionText"); }
		}

		/// <summary>
		/// The present but unconfigured interfaces that can be added.
		/// </summary>
		public IocInterfaceInstanceSelection[] InstanceSelections
		{
			get
			{
				ArrayList selections = new ArrayList();
				IocInterfaceInstanceSelection selection;
				while ((selection = (IocInterfaceInstanceSelection)CallLibrary("GetIocInterfaceInstanceSelection", new object[] { selections.Count })) != null)
					selections.Add(selection);
				return (IocInterfaceInstanceSelection[])selections.ToArray(typeof(IocInterfaceInstanceSelection));
			}
		}

		public IocInterface GetUnconfiguredInterface(int index)
		{
			return (IocInterface)CallLibrary("GetUnconfiguredInterface", new object[] { index });
		}

		public IocInterface NewInterfaceForDebug()
		{
			return (IocInterface)Call("GetNewInterfaceForDebug");
		}

		/// <summary>
		/// Reads the interface of section; its Valid says whether the library read it.
		/// </summary>
		public IocInterface ReadInterfaceEntry(string section)
		{
			object[] args = new object[] { section, null };
			CallLibrary("ReadInterfaceEntry", args);
			IocInterface intf = (IocInterface)args[1];
			intf.IntfSectionName = section;
			return intf;
		}

		/// <summary>
		/// Writes intf into its section. The library moves the section when the name it is kept
		/// under changes, so the interface's own values go to the section of its new name.
		/// </summary>
		public int UpdateInterfaceEntry(IocInterface intf)
		{
			object[] args = new object[] { intf.IntfSectionName, intf };
			intf.IntfSectionName = null;
			return (int)CallLibrary("UpdateInterfaceEntry", args);
		}

		public int AddInterfaceEntry(IocInterface intf)
		{
			return (int)CallLibrary("AddInterfaceEntry", new object[] { intf });
		}

		public int DeleteInterfaceEntry(string section)
		{
			return (int)CallLibrary("DeleteInterfaceEntry", new object[] { section });
		}

		/// <summary>
		/// Checks the section; messages says what is wrong with it.
		/// </summary>
		public bool ValidateIntfSection(string section, out string[] messages)
		{
			object[] args = new object[] { section, null };
			bool valid = (bool)CallLibrary("ValidateIntfSection", args);
			messages = (string[])args[1];
			return valid;
		}
	}
}
