/*
 * Answers a status request as a getStatusResponse root element holding a list of ServiceStatus
 * items, a startup time and a location, written in that order. The list is exposed only through a
 * getter that creates it on demand. The time and location have ordinary setters that store
 * whatever they are given.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "serviceStatus", "startupDate", "location" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "getStatusResponse" })]
	public class GetStatusResponse : global::java.lang.Object
	{
		// Stays null until it is first read through getServiceStatus or set by JAXB. After that,
		// the getter keeps returning the same list.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/ServiceStatus;>;")]
		protected internal global::java.util.List serviceStatus;

		// Mapped to the schema dateTime type through XMLGregorianCalendar, which keeps the
		// timezone offset as part of the value. The setter stores the reference it is given, so
		// later changes to that calendar object also show up here.
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::javax.xml.datatype.XMLGregorianCalendar startupDate;

		// Required in the schema but held as an unchecked string; nothing here validates its form.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string location;

		[global::IKVM.Attributes.LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetStatusResponse()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 26, 107, 139 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/ServiceStatus;>;")]
		public virtual global::java.util.List getServiceStatus()
		{
			// Checking for null before creating the list keeps a response with no services from
			// returning null.
			if (serviceStatus == null)
			{
				serviceStatus = new global::java.util.ArrayList();
			}
			return serviceStatus;
		}

		public virtual global::javax.xml.datatype.XMLGregorianCalendar getStartupDate()
		{
			return startupDate;
		}

		public virtual void setStartupDate(global::javax.xml.datatype.XMLGregorianCalendar value)
		{
			startupDate = value;
		}

		public virtual string getLocation()
		{
			return location;
		}

		public virtual void setLocation(string value)
		{
			location = value;
		}
	}
}
