// Stand-in for org.eclipse.emf.ecore.impl.DynamicEObjectImpl: a model object with a type name
// (and optional namespace), values by name (text, or references to other objects), contained
// children and, for a proxy, the URI of the object it stands for. Each change is sent to its
// adapters and marks a tracking resource modified.
namespace org.eclipse.emf.ecore.impl
{
	using org.eclipse.emf.common.notify;
	using org.eclipse.emf.common.notify.impl;

	public class DynamicEObjectImpl : BasicNotifierImpl, EObject
	{
		private readonly string nsURI;
		private readonly string typeName;
		internal readonly global::java.util.HashMap values = new global::java.util.HashMap();
		private readonly ContainmentList contents;
		internal ContainmentList owningList;
		private global::org.eclipse.emf.common.util.URI proxyURI;

		public DynamicEObjectImpl(string typeName) : this(null, typeName)
		{
		}

		/// <param name="typeName">the type, as "Type" or "prefix:Type" where a namespace is given</param>
		public DynamicEObjectImpl(string nsURI, string typeName)
		{
			this.nsURI = nsURI;
			this.typeName = typeName;
			contents = new ContainmentList(this);
		}

		public virtual string getNsURI() { return nsURI; }
		public virtual string getTypeName() { return typeName; }

		public virtual object eGet(string name)
		{
			return values.get(name);
		}

		public virtual void eSet(string name, object value)
		{
			values.put(name, value);
			eNotify(new NotificationImpl(name));
		}

		public virtual global::org.eclipse.emf.ecore.resource.Resource eResource()
		{
			return owningList == null ? null : owningList.resource();
		}

		public virtual EObject eContainer()
		{
			return owningList == null ? null : owningList.owner as EObject;
		}

		public virtual global::org.eclipse.emf.common.util.EList eContents() { return contents; }

		public virtual bool eIsProxy() { return proxyURI != null; }
		public virtual global::org.eclipse.emf.common.util.URI eProxyURI() { return proxyURI; }
		public virtual void eSetProxyURI(global::org.eclipse.emf.common.util.URI uri) { proxyURI = uri; }

		public override void eNotify(Notification notification)
		{
			if (!eDeliver())
				return;
			base.eNotify(notification);
			global::org.eclipse.emf.ecore.resource.impl.ResourceImpl resource = eResource() as global::org.eclipse.emf.ecore.resource.impl.ResourceImpl;
			if (resource != null)
				resource.contentChanged();
		}

		/// <summary>The path of indexes from the top of the tree, as "/0/2/1".</summary>
		internal string pathFragment()
		{
			string path = "";
			for (DynamicEObjectImpl o = this; o != null; o = o.eContainer() as DynamicEObjectImpl)
				path = "/" + (o.owningList == null ? 0 : o.owningList.indexOf(o)) + path;
			return path;
		}
	}

	/// <summary>The children of an object or the roots of a resource: adding an object moves it here
	/// from where it was.</summary>
	internal sealed class ContainmentList : global::org.eclipse.emf.common.util.BasicEList
	{
		internal readonly Notifier owner;

		internal ContainmentList(Notifier owner)
		{
			this.owner = owner;
		}

		internal global::org.eclipse.emf.ecore.resource.Resource resource()
		{
			EObject container = owner as EObject;
			return container == null ? (global::org.eclipse.emf.ecore.resource.Resource) owner : container.eResource();
		}

		public override void add(int index, object o)
		{
			DynamicEObjectImpl e = (DynamicEObjectImpl) o;
			if (e.owningList == this)
				return;
			if (e.owningList != null)
				e.owningList.remove(e);
			base.add(index, o);
		}

		protected internal override void didAdd(int index, object o)
		{
			((DynamicEObjectImpl) o).owningList = this;
			global::org.eclipse.emf.ecore.resource.impl.ResourceImpl resource = owner as global::org.eclipse.emf.ecore.resource.impl.ResourceImpl;
			if (resource != null)
				resource.loaded = true;
			owner.eNotify(new NotificationImpl("contents"));
		}

		protected internal override void didRemove(int index, object o)
		{
			((DynamicEObjectImpl) o).owningList = null;
			owner.eNotify(new NotificationImpl("contents"));
		}
	}
}
