// Stand-in for javax.xml.bind.JAXBElement: an XML element's name, declared type, scope and value.
namespace javax.xml.bind
{
	public class JAXBElement : global::java.lang.Object
	{
		protected internal global::javax.xml.@namespace.QName name;
		protected internal global::java.lang.Class declaredType;
		protected internal global::java.lang.Class scope;
		protected internal object value;

		public JAXBElement(global::javax.xml.@namespace.QName name, global::java.lang.Class declaredType, global::java.lang.Class scope, object value)
		{
			if (declaredType == null || name == null)
				throw new global::java.lang.IllegalArgumentException(null);
			this.name = name;
			this.declaredType = declaredType;
			// A null scope stays null here, while Java's JAXBElement stores
			// JAXBElement.GlobalScope.class in its place.
			this.scope = scope;
			this.value = value;
		}

		public JAXBElement(global::javax.xml.@namespace.QName name, global::System.Type declaredType, global::System.Type scope, object value)
			: this(name, declaredType == null ? null : global::java.lang.Class.getClass(declaredType), scope == null ? null : global::java.lang.Class.getClass(scope), value)
		{
		}

		public virtual global::javax.xml.@namespace.QName getName() { return name; }
		public virtual global::java.lang.Class getDeclaredType() { return declaredType; }
		public virtual object getValue() { return value; }
	}
}
