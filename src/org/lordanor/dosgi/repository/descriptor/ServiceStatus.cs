/*
 * Reports the state of one service: its name, location, interface and start time, all as XML
 * attributes of the type ServiceStatus. With FIELD access, JAXB binds the four fields directly,
 * and the accessors only read and write them. An unset value stays null, and its attribute is left
 * out when marshalled.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ServiceStatus" })]
	public class ServiceStatus : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(34)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ServiceStatus()
		{
		}

		public virtual string getName()
		{
			return this.name;
		}

		public virtual void setName(string value)
		{
			this.name = value;
		}

		public virtual string getLocation()
		{
			return this.location;
		}

		public virtual void setLocation(string value)
		{
			this.location = value;
		}

		// XMLGregorianCalendar keeps each part of an xsd:dateTime separately, including an
		// optional time zone, so a value read from XML comes back without conversion to local
		// time.
		public virtual global::javax.xml.datatype.XMLGregorianCalendar getStartupDate()
		{
			return this.startupDate;
		}

		public virtual void setStartupDate(global::javax.xml.datatype.XMLGregorianCalendar value)
		{
			this.startupDate = value;
		}

		public virtual string getInterface()
		{
			return this._interface;
		}

		public virtual void setInterface(string value)
		{
			this._interface = value;
		}

		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal string name;

		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal string location;

		// The dateTime schema type makes JAXB write this attribute in xsd:dateTime lexical form.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::javax.xml.datatype.XMLGregorianCalendar startupDate;

		// The field is named _interface because interface is a reserved word in C#. The explicit
		// name keeps the XML attribute called interface.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "interface" })]
		protected internal string _interface;
	}
}
