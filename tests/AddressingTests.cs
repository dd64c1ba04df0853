/*
 * Checks the Apache CXF WS-Addressing v200403 ObjectFactory. The first test builds an endpoint
 * reference from an address, a service name with a port and one reference property, wraps it with
 * createEndpointReference, and reads the parts back through the JAXBElement. The theory calls each
 * named create method by reflection and checks only the qualified name of the element it returns.
 */
using Xunit;
using javax.xml.bind;
using javax.xml.@namespace;
using v3 = org.apache.cxf.ws.addressing.v200403;

namespace Tests
{
	public class AddressingTests
	{
		/// <summary>
		/// Both tests expect every element name to lie in this namespace.
		/// </summary>
		private const string Ns = "http://schemas.xmlsoap.org/ws/2004/03/addressing";

		[Fact]
		public void ObjectFactoryWrapsEndpointReferenceInNamedElement()
		{
			v3.ObjectFactory factory = new v3.ObjectFactory();
			v3.EndpointReferenceType epr = factory.createEndpointReferenceType();
			v3.AttributedURI address = factory.createAttributedURI();
			address.setValue("http://localhost:9000/svc");
			epr.setAddress(address);
			v3.ServiceNameType service = factory.createServiceNameType();
			service.setValue(new QName("urn:demo", "Svc"));
			service.setPortName("SvcPort");
			epr.setServiceName(service);
			v3.ReferencePropertiesType props = factory.createReferencePropertiesType();
			props.getAny().add("session-1");
			epr.setReferenceProperties(props);

			// The wrapper must carry the qualified name and the declared type. It must also give
			// back a value that still holds the address, the port name and the reference property
			// set above.
			JAXBElement element = factory.createEndpointReference(epr);
			Assert.Equal(new QName(Ns, "EndpointReference"), element.getName());
			Assert.Equal(typeof(v3.EndpointReferenceType), element.getDeclaredType().getType());
			v3.EndpointReferenceType value = (v3.EndpointReferenceType) element.getValue();
			Assert.Equal("http://localhost:9000/svc", value.getAddress().getValue());
			Assert.Equal("SvcPort", value.getServiceName().getPortName());
			Assert.Equal("session-1", value.getReferenceProperties().getAny().get(0));
		}

		[Theory]
		[InlineData("MessageID")]
		[InlineData("To")]
		[InlineData("Action")]
		[InlineData("FaultTo")]
		[InlineData("EndpointReference")]
		[InlineData("From")]
		[InlineData("RelatesTo")]
		[InlineData("ReplyAfter")]
		[InlineData("ReplyTo")]
		public void EveryCreatedElementIsNamedInTheAddressingNamespace(string local)
		{
			// The method is found by its name, "create" plus the local name, and given a null
			// value. Null is enough because only the element's name is checked.
			JAXBElement element = (JAXBElement) typeof(v3.ObjectFactory).GetMethod("create" + local).Invoke(new v3.ObjectFactory(), new object[] { null });
			// QName.toString gives the "{namespace}local" form, so the "To" case must read "{" +
			// Ns + "}To".
			Assert.Equal("{" + Ns + "}" + local, element.getName().toString());
		}
	}
}
