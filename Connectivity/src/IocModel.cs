/*
 * The configuration model: the computer's system element and the elements found below it.
 */
using System.Collections;

namespace Agilent.TMFramework.Connectivity
{
	public class IocModel
	{
		private IocSystemElement m_systemElement = new IocSystemElement();
		private ArrayList m_elements = new ArrayList();

		/// <summary>
		/// The element of this computer, the root of the explorer.
		/// </summary>
		public IocSystemElement SystemElement
		{
			get { return m_systemElement; }
		}

		/// <summary>
		/// The elements below the computer, in the order they were added.
		/// </summary>
		public IocElement[] Elements
		{
			get { return (IocElement[])m_elements.ToArray(typeof(IocElement)); }
		}

		public void AddElement(IocElement element)
		{
			m_elements.Add(element);
		}

		public void RemoveElement(IocElement element)
		{
			m_elements.Remove(element);
		}

		public void Clear()
		{
			m_elements.Clear();
		}

		/// <summary>
		/// The interfaces whose VISA interface type has the text visaTypeString.
		/// </summary>
		public IocInterface[] GetInterfaces(string visaTypeString)
		{
			ArrayList found = new ArrayList();
			foreach (object element in m_elements)
			{
				IocInterface intf = element as IocInterface;
				if (intf != null && VisaInfo.GetVisaInterfaceTypeString(intf.VisaInterfaceType) == visaTypeString)
					found.Add(intf);
			}
			return (IocInterface[])found.ToArray(typeof(IocInterface));
		}

		/// <summary>
		/// The element of kind type with the VISA name id; only interfaces are looked for, so any
		/// other kind gives null.
		/// </summary>
		public IocElement FindElement(string id, IocElementType type)
		{
			foreach (object element in m_elements)
			{
				IocInterface intf = element as IocInterface;
				if (type == IocElementType.Interface && intf != null && intf.VisaInterfaceId == id)
					return intf;
			}
			return null;
		}
	}
}
