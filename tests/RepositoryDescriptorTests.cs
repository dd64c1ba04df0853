/*
 * Uses reflection to check the generated web-service descriptor types against each other. It
 * covers the factory's fault wrappers, the request and response wrapper classes against the
 * service interface's parameter annotations, the fault exceptions' constructors, and the
 * change-type enumeration. Because the operation list comes from reflection, an operation added to
 * the service interface is checked without any change to the test.
 */
using System;
using System.Linq;
using System.Reflection;
using javax.jws;
using javax.xml.ws;
using org.lordanor.dosgi.repository.descriptor;
using Xunit;

namespace Tests
{
	public class RepositoryDescriptorTests
	{
		private const string Ns = "http://www.lordanor.org/Repository/";

		[Fact]
		public void ObjectFactoryWrapsFaultsInElementsNamedInTheRepositoryNamespace()
		{
			ObjectFactory factory = new ObjectFactory();
			RepositoryException fault = factory.createRepositoryException();
			fault.setCode(7);
			fault.setMessage("locked by bob");
			foreach (string name in new[] { "InvalidServiceDescriptionException", "ConstraintViolationException", "NonExistingResourceException",
				"InvalidValueException", "LockedException", "RepositoryAuthentificationException", "RepositoryRuntimeException",
				"InvalidRevisionException", "UnresolvedReferencesException" })
			{
				// The factory method is found by the name "create" plus the element name; if none
				// exists, GetMethod returns null and the Invoke call throws.
				javax.xml.bind.JAXBElement element = (javax.xml.bind.JAXBElement) typeof(ObjectFactory).GetMethod("create" + name).Invoke(factory, new object[] { fault });
				// getName returns a QName, whose string form is "{namespace}local".
				Assert.Equal("{" + Ns + "}" + name, element.getName().toString());
				Assert.Same(fault, element.getValue());
				Assert.Equal(typeof(RepositoryException), element.getDeclaredType().getType());
			}
		}

		[Fact]
		public void EveryWrapperThatRepositoryServiceNamesHoldsItsOperationsParameters()
		{
			foreach (MethodInfo op in typeof(RepositoryService).GetMethods())
			{
				ParameterInfo[] ps = op.GetParameters();
				// Request fields are the parameters not marked OUT, so IN and INOUT both count;
				// response fields are the parameters not marked IN, plus any WebResult names.
				string[] request = ps.Where(p => p.GetCustomAttribute<WebParamAttribute>().mode != WebParam.Mode.__Enum.OUT)
					.Select(p => p.GetCustomAttribute<WebParamAttribute>().name).ToArray();
				string[] response = ps.Where(p => p.GetCustomAttribute<WebParamAttribute>().mode != WebParam.Mode.__Enum.IN)
					.Select(p => p.GetCustomAttribute<WebParamAttribute>().name)
					.Concat(op.GetCustomAttributes<WebResultAttribute>().Select(r => r.name)).ToArray();
				// The request names must match the field order, while the response names are
				// sorted on both sides before comparing.
				Assert.Equal(request, FieldsOf(op.GetCustomAttribute<RequestWrapperAttribute>().className));
				Assert.Equal(response.OrderBy(n => n), FieldsOf(op.GetCustomAttribute<ResponseWrapperAttribute>().className).OrderBy(n => n));
			}
		}

		private static string[] FieldsOf(string className)
		{
			// The wrapper's simple class name picks a parameterless create method, and the next
			// line confirms that the bean's type has that same name.
			object bean = typeof(ObjectFactory).GetMethod("create" + className, Type.EmptyTypes).Invoke(new ObjectFactory(), null);
			Assert.Equal(className, bean.GetType().Name);
			// The wrapper's non-public instance fields are taken as its properties.
			return bean.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.Name).ToArray();
		}

		[Theory]
		[InlineData(typeof(ConstraintViolationException))]
		[InlineData(typeof(InvalidRevisionException))]
		[InlineData(typeof(InvalidServiceDescriptionException))]
		[InlineData(typeof(InvalidValueException))]
		[InlineData(typeof(LockedException))]
		[InlineData(typeof(NonExistingResourceException))]
		[InlineData(typeof(RepositoryAuthentificationException))]
		[InlineData(typeof(RepositoryRuntimeException))]
		[InlineData(typeof(UnresolvedReferencesException))]
		public void FaultExceptionsCarryTheirRepositoryException(Type type)
		{
			// The argument list selects which constructor Activator calls, and the fault info is
			// read back from the new exception.
			Func<object[], RepositoryException> faultOf = args =>
				(RepositoryException) type.GetMethod("getFaultInfo").Invoke(Activator.CreateInstance(type, args), null);

			// Without a code, each constructor leaves the code at -1; only the (int, string) form
			// sets one, as 404 shows.
			RepositoryException none = faultOf(new object[0]);
			Assert.Equal(-1, none.getCode());
			Assert.Null(none.getMessage());

			RepositoryException fromMessage = faultOf(new object[] { "no such path" });
			Assert.Equal(-1, fromMessage.getCode());
			Assert.Equal("no such path", fromMessage.getMessage());

			RepositoryException withCause = faultOf(new object[] { "wrapped", new java.io.IOException("disk") });
			Assert.Equal(-1, withCause.getCode());
			Assert.Equal("wrapped", withCause.getMessage());

			RepositoryException coded = faultOf(new object[] { 404, "gone" });
			Assert.Equal(404, coded.getCode());
			Assert.Equal("gone", coded.getMessage());

			RepositoryException given = new RepositoryException();
			// A RepositoryException passed in is returned as the very same object, with or without
			// a cause.
			Assert.Same(given, faultOf(new object[] { "given", given }));
			Assert.Same(given, faultOf(new object[] { "given", given, new java.io.IOException("disk") }));
		}

		[Fact]
		public void RepositoryNodeChangeTypeConvertsLikeAJavaEnum()
		{
			Assert.Same(RepositoryNodeChangeType.MODIFIED, RepositoryNodeChangeType.fromValue("MODIFIED"));
			Assert.Equal("MODIFIED", RepositoryNodeChangeType.fromValue("MODIFIED").value());

			RepositoryNodeChangeType[] values = RepositoryNodeChangeType.values();
			Assert.Equal(new[] { "ADDED", "DELETED", "REPLACED", "MODIFIED", "NONE" }, values.Select(v => v.value()));
			// values() returns a new array on each call, so overwriting an element leaves the
			// enumeration untouched.
			values[0] = null;
			Assert.Same(RepositoryNodeChangeType.ADDED, RepositoryNodeChangeType.values()[0]);

			Assert.Throws<java.lang.IllegalArgumentException>(() => RepositoryNodeChangeType.valueOf("RENAMED"));
			// fromValue matches case-sensitively: "modified" fails where "MODIFIED" succeeds.
			Assert.Throws<java.lang.IllegalArgumentException>(() => RepositoryNodeChangeType.fromValue("modified"));
		}
	}
}
