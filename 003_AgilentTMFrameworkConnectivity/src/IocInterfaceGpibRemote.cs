/*
 * Models one remote GPIB interface, adding to the GPIB base the host name, the remote SICL name
 * and the name of the LAN interface that carries it. The model operations (identity and
 * equivalence checks, copy, merge and debug dump) call the base version and then handle these
 * three fields. The LAN link ties this object to a TCPIP interface: IsDependentOn matches by
 * SiclInterfaceId, and UpdateDependencies copies a changed TCPIP interface's id back. It also
 * builds its own properties view and dialog, both returned hidden.
 */
using System.Windows.Forms;

using Agilent.TMFramework.Visa.ApplicationInterface;
using Agilent.TMFramework.DevicesForm;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// This class holds a specific instance of an <see cref="IocInterfaceGpibRemote"/>.
	/// </summary>
	public class IocInterfaceGpibRemote : IocInterfaceGpib
	{

		#region private constants
		/// <summary>
		/// This constant is the default maximum number of GPIB devices managed by the session.
		/// </summary>
		private const int s_DeviceCapacityGpib = 930;

		/// <summary>
		///  Holds the value of the Hostname prior to being changed.
		/// </summary>
		private const string s_Hostname_InitialValue = "";

		/// <summary>
		/// Holds the value of the Remote Sicl Name prior to being changed.
		/// </summary>
		private const string s_RemoteSiclName_InitialValue = "";

		/// <summary>
		/// Holds the value of the Lan Interface Name prior to being changed.
		/// </summary>
		private const string s_LanInterfaceName_InitialValue = "";

		#endregion // private constants

		#region private variables
		/// <summary>
		/// The three fields start at their initial-value constants; MergeElement treats a field
		/// still equal to its constant as unset.
		/// </summary>
		private string m_Hostname = s_Hostname_InitialValue;
		private string m_RemoteSiclName = s_RemoteSiclName_InitialValue;
		private string m_LanInterfaceName = s_LanInterfaceName_InitialValue;
		#endregion // private variables

		#region constructor
		/// <summary>
		/// The default constructor for <see cref="IocInterfaceGpibRemote"/> objects.
		/// </summary>
		public IocInterfaceGpibRemote() : base()
		{
			// Runs after the base constructor, so these values replace whatever the base set;
			// BusAddress stays -1 until a caller assigns one.
			DeviceCapacity = s_DeviceCapacityGpib;
			DeviceDiscoveryEnabled = true;
			VisaInterfaceType = VisaInterfaceType.LanGpibInstr;
			BusAddress = -1;
		}
		#endregion // constructor

		#region public accessors
		public string HostName
		{
			get { return m_Hostname; }
			set 
			{ 
				m_Hostname = value;
				UpdateSiclInterfaceId();
			}
		}

		public string RemoteSiclName
		{
			get { return m_RemoteSiclName; }
			set 
			{
				m_RemoteSiclName = value;
				UpdateSiclInterfaceId();
			}
		}

		public string LanInterfaceName
		{
			get { return m_LanInterfaceName; }
			set 
			{
				m_LanInterfaceName = value;
				UpdateSiclInterfaceId();
			}
		}
		#endregion // public accessors

		#region public methods
		/// <summary>
		/// Returns whether the CURRENT interface can be remotely shared.  
		/// In this case it does not.
		/// </summary>
		/// <returns><c>true</c>/<c>false</c> for success/failure</returns>
		public override bool IsRemotelySharable()
		{
			return false;
		}

		/// <summary>
		/// Determines if the current element has attributes that are dependent
		/// on the given element.  For example, a GPIB-remote interface might have an
		/// instance of a LAN intereface that is its network path.
		/// </summary>
		/// <param name="element">An element of a particular type.</param>
		/// <returns><c>true</c>/<c>false</c> for success/failure</returns>
		public override bool IsDependentOn(IocInterface element)
		{
			// Matches by name alone, e.g. a LanInterfaceName of lan0 makes this interface depend
			// on any element whose SiclInterfaceId is lan0, whatever its type.
			return LanInterfaceName == element.SiclInterfaceId;
		}

		/// <summary>
		/// This method updates the current object's dependent objects based on a changed source
		/// object.  In this case, the Lan Interface Name associated with a GPIB remote interface
		/// is changed.
		/// </summary>
		/// <param name="sourceInterface">An element that has changed, causing this object to update its
		///	dependent attributes.</param>
		public override void UpdateDependencies(IocInterface sourceInterface)
		{
			// Sources that are not TCPIP interfaces are ignored; the new name is assigned through
			// the LanInterfaceName setter.
			if (sourceInterface is IocInterfaceTcpip)
			{
				LanInterfaceName = sourceInterface.SiclInterfaceId;
			}
		}

		/// <summary>
		/// Performs a compare to check if the <paramref name="element"/> parameter is identical
		/// to the current <see cref="IocInterface"/> object.
		/// </summary>
		/// <param name="element">An element to compare with the current element.</param>
		/// <returns><c>true</c>/<c>false</c> for success/failure</returns>
		public override bool IsIdentical(IocElement element)
		{
			// The base check runs even when element is another type; the result is true only when
			// both it and the three-field comparison hold.
			bool inheritedCheck = base.IsIdentical(element);
			bool checkData = false;
			if (element is IocInterfaceGpibRemote)
			{
				IocInterfaceGpibRemote other = (IocInterfaceGpibRemote) element;
				// String == is an ordinal comparison, so host names differing only in letter case
				// make the objects differ.
				checkData =
					(m_Hostname == other.m_Hostname) &&
					(m_RemoteSiclName == other.m_RemoteSiclName) &&
					(m_LanInterfaceName == other.m_LanInterfaceName);
			}
			return inheritedCheck ? checkData : false;
		}

		/// <returns><c>true</c>/<c>false</c> for success/failure</returns>
		public override bool IsEquivalent(IocElement element)
		{
			// Adds nothing to the base test, so two objects differing only in host, remote or LAN
			// name are still equivalent whenever the base says so.
			return base.IsEquivalent(element);
		}

		public override IocElement MakeCopy()
		{
			// The fresh instance first gets the constructor defaults, which CopyData then
			// overwrites with this object's data.
			IocInterfaceGpibRemote copiedInterface = new IocInterfaceGpibRemote();
			CopyData(copiedInterface);
			return copiedInterface;
		}

		public override void MergeElement(IocElement element)
		{
			// Base fields merge first; then each of the three fields is taken from element only
			// while it still equals its initial value, so values already set here are kept, and
			// the fields are assigned directly without the setters.
			base.MergeElement(element);
			if (element is IocInterfaceGpibRemote)
			{
				IocInterfaceGpibRemote other = (IocInterfaceGpibRemote) element;
				if (m_Hostname == s_Hostname_InitialValue)
				{
					m_Hostname = other.m_Hostname;
				}
				if (m_RemoteSiclName == s_RemoteSiclName_InitialValue)
				{
					m_RemoteSiclName = other.m_RemoteSiclName;
				}
				if (m_LanInterfaceName == s_LanInterfaceName_InitialValue)
				{
					m_LanInterfaceName = other.m_LanInterfaceName;
				}
			}
		}

		/// <summary>
		/// Creates the default property view.  This specific instance does not display a view,
		/// only the dialog.
		/// </summary>
		/// <param name="model">This is the current <see cref="IocModel"/>.</param>
		/// <param name="services">This is the <see cref="ApplicationServices"/> object to 
		/// which this instance of the <see cref="IocInterfaceGpibRemote"/> will subscribe.  
		/// Users may want to subscribe to the topic
		///	<see cref="ApplicationConstants.s_ActiveElementChangedTopic"/>.</param>
		/// <returns>A <see cref="IocElementPropertiesView"/>.</returns>
		public override IocElementPropertiesView CreateDefaultPropertiesView(
			IocModel model, ApplicationServices services)
		{
			// Returned hidden; showing it is left to the caller.
			IocInterfacePropertiesView view =
				new IocInterfaceGpibRemotePropertiesView(this,model,services);
			view.Hide();
			return view;
		}

		/// <summary>
		/// Creates a default dialog for the user interface to modify properties of the current
		/// <see cref="IocInterfaceGpibRemote"/> object.
		/// </summary>
		/// <param name="model">This is the current <see cref="IocModel"/>.</param>
		/// <param name="services">This is the <see cref="ApplicationServices"/> object to 
		/// which this instance of the <see cref="IocInterfaceGpibRemote"/> will subscribe.  
		/// Users may want to subscribe to the topic
		/// <see cref="ApplicationConstants.s_ActiveElementChangedTopic"/>.
		/// </param>
		public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(
			IocModel model, ApplicationServices services)
		{
			IocInterfacePropertiesDialog propDlg =
				new IocInterfaceGpibRemotePropertiesDialog(this,model,services);
			// Hidden, then filled from this object by UpdatePropertiesDialog before it is
			// returned.
			propDlg.Hide();
			propDlg.UpdatePropertiesDialog();
			return propDlg;
		}

		/// <summary>
		/// Gets a named resource from the current localized resource.  This implementation
		/// gets a <see cref="IocInterfaceGpibRemote"/>-specific object.
		/// </summary>
		/// <param name="name">The name of the resource your want to retrieve.</param>
		/// <returns>An instance that contains the value of the localized resource.</returns>
		public override object GetLocalResource(string name)
		{
			// Looks the name up only in ResMgr.
			return ResMgr.GetObject(name);
		}

		public override string DumpString()
		{
			// Appends the three remote fields under a type header after the base dump.
			string mySelf = base.DumpString();
			mySelf += 
				"\nIocInterfaceGpibRemote" +
				"\n   HostName = " + HostName +
				"\n   RemoteSiclName = " + RemoteSiclName +
				"\n   LanInterfaceName = " + LanInterfaceName;
			return mySelf;
		}
		#endregion // public methods

		#region protected methods
		/// <summary>
		/// This implementation also copies the new data (not data already in the base
		/// class) into the new object.
		/// </summary>
		/// <param name="element">The new interface.</param>
		protected void CopyData(IocInterfaceGpibRemote element)
		{
			// Base data is copied first; the three fields are then written directly on the target,
			// without its setters.
			base.CopyData(element);
			element.m_Hostname = m_Hostname;
			element.m_RemoteSiclName = m_RemoteSiclName;
			element.m_LanInterfaceName = m_LanInterfaceName;
		}
		#endregion // protected methods

		#region private methods
		/// <summary>
		/// This doesn't do anything now.
		/// </summary>
		private void UpdateSiclInterfaceId()
		{
		}
		#endregion // private methods
	}
}
