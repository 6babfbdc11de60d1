/*
 * The root of the configuration model: a computer, an interface or an instrument. Each element
 * names itself, says what kind it is, builds the properties view that shows it, and names the
 * task guide page that belongs to it. Its task guide pages come from the GuideDefinition.xml that
 * its own assembly embeds in the element's namespace, when there is one.
 */
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	public enum IocElementType
	{
		InstrumentElement, LxiElement, VisaElement, VxiElement, VisaAliasElement, Interface, SystemElement
	}

	public abstract class IocElement
	{
		/// <summary>
		/// The name shown for the element in the explorer and in view titles.
		/// </summary>
		public abstract string DisplayName { get; }

		public abstract IocElementType PrimaryElementType { get; }

		/// <summary>
		/// The name of the task guide page for this element: the name of its class.
		/// </summary>
		public virtual string TaskGuideStateName
		{
			get { return GetType().Name; }
		}

		/// <summary>
		/// The guide definition of the element's assembly and namespace, or null when it has none.
		/// </summary>
		public virtual Stream TaskGuideDataStream
		{
			get { return GetType().Assembly.GetManifestResourceStream(GetType().Namespace + ".GuideDefinition.xml"); }
		}

		/// <summary>
		/// Builds the view that shows this element, hidden; the caller fills and shows it.
		/// </summary>
		public abstract IocElementPropertiesView CreateDefaultPropertiesView(IocModel model, ApplicationServices services);

		/// <summary>
		/// Builds the dialog that changes this element, filled and hidden; null when the element
		/// cannot be changed.
		/// </summary>
		public virtual IocElementPropertiesDialog CreateDefaultPropertiesDialog(IocModel model, ApplicationServices services)
		{
			return null;
		}

		/// <summary>
		/// Whether element stands for the same thing as this one: here, whether it is of the same
		/// kind.
		/// </summary>
		public virtual bool IsEquivalent(IocElement element)
		{
			return element != null && element.GetType() == GetType();
		}

		/// <summary>
		/// Whether element is equivalent and holds the same values.
		/// </summary>
		public virtual bool IsIdentical(IocElement element)
		{
			return IsEquivalent(element);
		}

		public virtual IocElement MakeCopy()
		{
			return (IocElement)MemberwiseClone();
		}

		/// <summary>
		/// Takes into this element what element knows and this one does not.
		/// </summary>
		public virtual void MergeElement(IocElement element)
		{
		}

		/// <summary>
		/// The element's values as text, for the log.
		/// </summary>
		public virtual string DumpString()
		{
			return GetType().Name + " " + DisplayName;
		}

		/// <summary>
		/// A resource of the element's own part; the base has none.
		/// </summary>
		public virtual object GetLocalResource(string name)
		{
			return null;
		}
	}
}
