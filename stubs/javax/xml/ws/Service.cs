// Stand-in for the JAX-WS runtime (javax.xml.ws.Endpoint, Service, WebServiceException): a service
// object is published at an address in this process, and a client port for its interface at that
// address carries each call to it in-process, one call at a time, as a web-service call would. A
// call to an address where nothing is published fails with WebServiceException.
using System.Collections.Generic;
using System.Reflection;

namespace javax.xml.ws
{
	public class WebServiceException : global::java.lang.RuntimeException
	{
		public WebServiceException(string message) : base(message) { }
	}

	public class Endpoint : global::java.lang.Object
	{
		private static readonly Dictionary<string, Endpoint> published = new Dictionary<string, Endpoint>();
		private readonly string address;
		private readonly object implementor;

		private Endpoint(string address, object implementor)
		{
			this.address = address;
			this.implementor = implementor;
		}

		public static Endpoint publish(string address, object implementor)
		{
			lock (published)
			{
				if (published.ContainsKey(address))
					throw new WebServiceException("Address already in use: " + address);
				return published[address] = new Endpoint(address, implementor);
			}
		}


		public virtual bool isPublished()
		{
			lock (published)
				return published.ContainsKey(address) && published[address] == this;
		}

		public virtual void stop()
		{
			lock (published)
				if (isPublished())
					published.Remove(address);
		}

		/// <summary>The object published at an address (its query, as "?wsdl", left aside), or null.</summary>
		internal static object implementorAt(string address)
		{
			if (address == null)
				return null;
			int query = address.IndexOf('?');
			Endpoint endpoint;
			lock (published)
				return published.TryGetValue(query < 0 ? address : address.Substring(0, query), out endpoint) ? endpoint.implementor : null;
		}

		/// <summary>The address an object is published at, or null.</summary>
		internal static string addressOf(object implementor)
		{
			lock (published)
				foreach (Endpoint endpoint in published.Values)
					if (endpoint.implementor == implementor)
						return endpoint.address;
			return null;
		}
	}

	public class Service : global::java.lang.Object
	{
		private readonly Dictionary<global::javax.xml.@namespace.QName, string> ports = new Dictionary<global::javax.xml.@namespace.QName, string>();
		private readonly string wsdlAddress;

		protected Service(string wsdlAddress, global::javax.xml.@namespace.QName serviceName)
		{
			this.wsdlAddress = wsdlAddress;
		}

		public static Service create(global::javax.xml.@namespace.QName serviceName)
		{
			return new Service(null, serviceName);
		}

		/// <summary>Reads the service description at the URL: fails where no service is published;
		/// its ports are then at the service's address.</summary>
		public static Service create(global::java.net.URL wsdlDocumentLocation, global::javax.xml.@namespace.QName serviceName)
		{
			string wsdl = wsdlDocumentLocation.toExternalForm();
			if (Endpoint.implementorAt(wsdl) == null)
				throw new WebServiceException("Failed to access the WSDL at: " + wsdl);
			return new Service(wsdl.Split('?')[0], serviceName);
		}

		public virtual void addPort(global::javax.xml.@namespace.QName portName, string bindingId, string endpointAddress)
		{
			ports[portName] = endpointAddress;
		}

		public virtual object getPort(global::javax.xml.@namespace.QName portName, global::java.lang.Class serviceEndpointInterface)
		{
			string address;
			if (!ports.TryGetValue(portName, out address) && (address = wsdlAddress) == null)
				throw new WebServiceException("Undefined port type: " + portName);
			object port = DispatchProxy.Create(serviceEndpointInterface.getType(), typeof(Port));
			((Port) port).address = address;
			return port;
		}

		/// <summary>A client port: each call goes to the object published at its address.</summary>
		public class Port : DispatchProxy
		{
			internal string address;

			protected override object Invoke(MethodInfo method, object[] args)
			{
				object implementor = Endpoint.implementorAt(address);
				if (implementor == null)
					throw new WebServiceException("Could not send Message: no service at " + address);
				try
				{
					lock (implementor)
						return method.Invoke(implementor, args);
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
		}
	}
}
