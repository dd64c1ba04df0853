/*
 * A JAXB-mapped key/value entry that can hold nested Property entries, so entries form a tree;
 * JAXB binds the fields directly and writes them in key, value, properties order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace org.lordanor.dosgi.repository.descriptor
{
	[XmlType(name = "Property", propOrder = new string[] { "key", "value", "properties" })]
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	public class Property : java.lang.Object
	{
		// Only key is a required element; value and the nested properties may be absent.
		[XmlElement(required = true)]
		protected internal string key;
		protected internal string value;
		[Signature("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;")]
		protected internal global::java.util.List properties;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Property()
		{
		}

		public virtual void setKey(string value)
		{
			key = value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public virtual string getKey()
		{
			return key;
		}

		public virtual string getValue()
		{
			return this.value;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;")]
		public virtual global::java.util.List getProperties()
		{
			// Creates the list on first access so callers can add children to the returned live
			// list; if setProperties stored null, the next call here replaces it with an empty
			// list.
			if (properties == null)
			{
				properties = new global::java.util.ArrayList();
			}
			return properties;
		}

		[Signature("(Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;)V")]
		public virtual void setProperties(global::java.util.List properties)
		{
			this.properties = properties;
		}
	}
}
