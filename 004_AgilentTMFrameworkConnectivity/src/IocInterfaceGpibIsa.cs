/*
 * Holds the ISA GPIB card's own settings on top of the GPIB interface data in IocInterfaceGpib:
 * base address, IRQ, automatic-IRQ flag, and PnP vendor id and serial number. Comparison, copy and
 * merge each call the base class first and then handle these five fields. IocAgentGpibIsa fills
 * and reads these fields when converting native entries. The class also creates the card's
 * property view and dialog, and lists the IRQs that IocUtility reports as free.
 */
using System.Collections;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The ISA interface class containing a copy of all child controls on the GUI.
	///  Use this class to copy values next time a component is instantiated.
	/// </summary>
	public class IocInterfaceGpibIsa : IocInterfaceGpib
	{
    /// <summary>
    /// Assigned to DeviceCapacity in the constructor.
    /// </summary>
    private const int       s_deviceCapacityGpib = 930;
    /// <summary>
    /// These initial values double as "unset" markers in MergeElement: a field still equal to its
    /// initial value is filled from the other element. A real IRQ of 0 or serial number of 0 is
    /// therefore treated as unset too.
    /// </summary>
    private const string    s_baseAddress_InitialValue = "";
    private const int       s_irq_InitialValue = 0;
    private const int       s_busAddress_InitialValue = 21;
    private const int       s_pnpVendorId_InitialValue = 0;
    private const int       s_pnpSerialNumber_InitialValue = 0;
    private const bool      s_irqIsAuto_InitialValue = true;
    
    private string m_baseAddress = s_baseAddress_InitialValue;
		private int m_irq = s_irq_InitialValue;
		private int m_pnpVendorId = s_pnpVendorId_InitialValue;
		private int m_pnpSerialNumber = s_pnpSerialNumber_InitialValue;
		private bool m_irqIsAuto = s_irqIsAuto_InitialValue;

    /// <summary>
    /// The base constructor runs first, and these assignments replace its defaults. A new object
    /// therefore has bus address 21, VISA type GpibIsa and device discovery enabled.
    /// </summary>
    public IocInterfaceGpibIsa() : base()
		{
      // setting this property subsequently initialize "R" keys
      DeviceCapacity = s_deviceCapacityGpib;
      DeviceDiscoveryEnabled = true;
      VisaInterfaceType = VisaInterfaceType.GpibIsa;
      BusAddress = s_busAddress_InitialValue;
		}

		#region public properties

		public string BaseAddress
		{ 
			get { return m_baseAddress; }
			set { m_baseAddress = value; }
		}

		public int Irq
		{ 
			get { return m_irq; }
			set { m_irq = value; }
		}
    
		public int PnpVendorId
		{ 
			get { return m_pnpVendorId; }
			set { m_pnpVendorId = value; }
		}
    
		public int PnpSerialNumber
		{ 
			get { return m_pnpSerialNumber; }
			set { m_pnpSerialNumber = value; }
		}
    
    public bool IrqIsAuto
    {
      get { return m_irqIsAuto; }
      set { m_irqIsAuto = value; }
    }
		#endregion
		#region public methods
    /// <summary>
    /// Tests IRQs 0 to 15 with IocUtility.IrqAvailable and returns the free ones in ascending
    /// order, or an empty array if none are free.
    /// </summary>
    public int[] GetAvailableIrqList()
    {
      ArrayList al = new ArrayList();
      for (int irq = 0; irq < 16; irq++)
      {
        if (IocUtility.IrqAvailable(irq))
          al.Add(irq);
      }
      return (int[])al.ToArray(typeof(int));
    }

    /// <summary>
    /// Returns true if all class properties are equal. Class properties includes all properties of this class
    /// and all its base class.
    /// </summary>
    public override bool IsIdentical(IocElement element)
    {
      // Both parts must hold: the base fields are equal and, for an IocInterfaceGpibIsa, the five
      // fields here match. Any other element type gives false.
      bool equal = base.IsIdentical(element);
      bool thisEqual = false;

      if (element is IocInterfaceGpibIsa)
      {
        IocInterfaceGpibIsa intfGpibIsa = (IocInterfaceGpibIsa)element;

        thisEqual =
          (m_baseAddress == intfGpibIsa.m_baseAddress) &&
          (m_irq == intfGpibIsa.m_irq) &&
          (m_irqIsAuto == intfGpibIsa.m_irqIsAuto) &&
          (m_pnpVendorId == intfGpibIsa.m_pnpVendorId) &&
          (m_pnpSerialNumber == intfGpibIsa.m_pnpSerialNumber);
      }
      return (equal ? thisEqual : false);
    }

    /// <summary>
    /// Returns true if all public properties of this object and <paramref name="element"/>
    /// are equal.
    /// </summary>
    public override bool IsEquivalent(IocElement element)
    {
      // the fields specific to this class are not compared: m_baseAddress, m_irq,
      // m_pnpVendorId, m_pnpSerialNumber, m_irqIsAuto
      return base.IsEquivalent(element);
    }

    /// <summary>
    /// Create a copy of the element
    /// </summary>
    public override IocElement MakeCopy()
    {
      // The constructor's defaults are then overwritten by CopyData, base-class fields included.
      IocInterfaceGpibIsa element = new IocInterfaceGpibIsa();
      CopyData(element);
      return element;
    }  
  
    public override void MergeElement(IocElement element)
    {
      // After the base merge, each field here is taken from element only while it still holds its
      // initial value. For example, m_irq 0 with an element IRQ of 5 becomes 5, while m_irq 7
      // stays 7.
      base.MergeElement(element);
      if (element is IocInterfaceGpibIsa)
      {
        IocInterfaceGpibIsa intfGpibIsa = (IocInterfaceGpibIsa)element;
        // m_ depends on Auto setting because IrqIsAuto must be TRUE
        if (m_baseAddress == s_baseAddress_InitialValue) m_baseAddress = intfGpibIsa.m_baseAddress;
        if (m_irq == s_irq_InitialValue) m_irq = intfGpibIsa.m_irq;
        // IrqIsAuto must be TRUE, can't restore to FALSE so only restore if TRUE
        if (m_irqIsAuto) m_irqIsAuto = intfGpibIsa.m_irqIsAuto;
        if (m_pnpVendorId == s_pnpVendorId_InitialValue) m_pnpVendorId = intfGpibIsa.m_pnpVendorId;
        if (m_pnpSerialNumber == s_pnpSerialNumber_InitialValue) m_pnpSerialNumber = intfGpibIsa.m_pnpSerialNumber;
      }
    }

    public override IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services)
    {
      // The view is returned hidden.
      IocInterfacePropertiesView propView = new IocInterfaceGpibIsaPropertiesView(this, model, services);
      propView.Hide();
      return propView;
    }

    public override IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
    {
      IocInterfacePropertiesDialog propDlg = new IocInterfaceGpibIsaPropertiesDialog(this, model, services);
      propDlg.Hide();
      // The dialog is returned hidden and already refreshed from this object.
      propDlg.UpdatePropertiesDialog();
      return propDlg;
    }

    public override string DumpString()
    {
      string ret = base.DumpString();
      // Appends this class's five fields to the base dump text.
      ret += "\nIocInterfaceGpibIsa\n   BaseAddress = " + BaseAddress + "\n   Irq = " + Irq +
        "\n   IrqIsAuto = " + IrqIsAuto.ToString() + "\n   PnpVendorId = " + PnpVendorId +
        "\n   PnpSerialNumber = " + PnpSerialNumber;
      return ret;
    }
		#endregion
		#region protected methods
    /// <summary>
    /// This method performs a field by field copy of the current object to an 
    /// element object.
    /// </summary>
    protected void CopyData(IocInterfaceGpibIsa element)
    {
      // The base copies first, then the same five fields that IsIdentical compares.
      base.CopyData(element);
      element.m_baseAddress = m_baseAddress;
      element.m_irq = m_irq;
      element.m_irqIsAuto = m_irqIsAuto;
      element.m_pnpVendorId = m_pnpVendorId;
      element.m_pnpSerialNumber = m_pnpSerialNumber;
    }
		#endregion	
	}
}
