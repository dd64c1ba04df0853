/*
 * Describes a getLogEntries request: the session to use, the target paths to query, a revision
 * range, two filtering flags, an optional limit and the revision properties to return. JAXB maps
 * the fields straight to child elements in the order listed on the type. Scalar fields use plain
 * get/set pairs. The two lists have only getters that create them on demand, so callers build them
 * by adding to the returned collections.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "targetPaths", "startRevision", "endRevision", "changedPath", "strictNode", "limit", "includeMergedRevisions", "revisionProperties" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "getLogEntries" })]
	public class GetLogEntries : global::java.lang.Object
	{
		// Has no required marker, unlike the session on GetLocks or Lock, so the element may be
		// left out and the field stays null.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Entries are strings mapped to anyURI in the schema. The element is required, yet this
		// class does not check that the list is non-empty.
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "anyURI" })]
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List targetPaths;

		// Primitive long, so an absent element leaves 0 rather than null. endRevision behaves the
		// same way, and nothing here checks how the two revisions are ordered.
		protected internal long startRevision;

		protected internal long endRevision;

		// Both this flag and strictNode are primitive and default to false when the element is
		// absent.
		protected internal bool changedPath;

		protected internal bool strictNode;

		// Boxed Long, so null marks a missing limit, which is different from an explicit 0.
		// Callers that unbox the getter's result must check for null first.
		protected internal global::java.lang.Long limit;

		// Boxed Boolean for the same reason: null means the element was not present, and
		// isIncludeMergedRevisions returns that null unchanged.
		protected internal global::java.lang.Boolean includeMergedRevisions;

		// Optional list of property names. Like targetPaths, it has no setter and is created empty
		// on first read.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List revisionProperties;

		[global::IKVM.Attributes.LineNumberTable(55)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetLogEntries()
			: base()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			session = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 66, 107, 139 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getTargetPaths()
		{
			if (targetPaths == null)
			{
				targetPaths = new global::java.util.ArrayList();
			}
			return targetPaths;
		}

		public virtual long getStartRevision()
		{
			return startRevision;
		}

		public virtual void setStartRevision(long value)
		{
			startRevision = value;
		}

		public virtual long getEndRevision()
		{
			return endRevision;
		}

		public virtual void setEndRevision(long value)
		{
			endRevision = value;
		}

		public virtual bool isChangedPath()
		{
			return changedPath;
		}

		public virtual void setChangedPath(bool value)
		{
			changedPath = value;
		}

		public virtual bool isStrictNode()
		{
			return strictNode;
		}

		public virtual void setStrictNode(bool value)
		{
			strictNode = value;
		}

		public virtual global::java.lang.Long getLimit()
		{
			return limit;
		}

		public virtual void setLimit(global::java.lang.Long value)
		{
			limit = value;
		}

		public virtual global::java.lang.Boolean isIncludeMergedRevisions()
		{
			return includeMergedRevisions;
		}

		public virtual void setIncludeMergedRevisions(global::java.lang.Boolean value)
		{
			includeMergedRevisions = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 143, 107, 139 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getRevisionProperties()
		{
			if (revisionProperties == null)
			{
				revisionProperties = new global::java.util.ArrayList();
			}
			return revisionProperties;
		}
	}
}
