/*
 * Checks how the invocation controller converts service-call arguments. handleIn replaces
 * resources, EObjects and data sources with repository URI strings. handleOut turns those strings
 * back into objects of each parameter's declared class and generic type, and handleUpdate checks
 * changed models back in. Each test publishes an in-memory repository service at the address
 * placed in the environment, and Dispose stops it and turns tracking off again on the one static
 * controller that all tests share. Membership in the "repository" collection keeps these tests
 * from running in parallel with other tests that publish at the same address.
 */
using System;
using System.IO;
using System.Linq;
using java.lang;
using java.lang.reflect;
using ikvm.@internal;
using org.eclipse.emf.ecore;
using org.eclipse.emf.ecore.impl;
using org.eclipse.emf.ecore.resource;
using org.eclipse.emf.ecore.resource.impl;
using org.lordanor.core.lib;
using org.lordanor.core.lib.types;
using org.lordanor.dosgi.invocation;
using org.lordanor.dosgi.repository.descriptor;
using Xunit;

namespace Tests
{
	[Collection("repository")]
	public class InvocationTests : IDisposable
	{
		private const string Address = "http://localhost:8080/repository";
		/// <summary>
		/// The controller is static, so state such as the tracking flag outlives a single test;
		/// Dispose resets that flag.
		/// </summary>
		private static readonly IInvocationController controller = new InvocationController();
		private readonly javax.xml.ws.Endpoint endpoint;

		public InvocationTests()
		{
			// The location is set before publishing, so calls made during the test find the
			// service at Address.
			Environment.SetEnvironmentVariable(org.lordanor.core.lib.dosgi.RepositoryHelper.OPTION_REPOSITORY_LOCATION, Address);
			endpoint = javax.xml.ws.Endpoint.publish(Address, new repository.InMemoryRepository());
		}

		public void Dispose()
		{
			controller.setTrackModifications(false);
			endpoint.stop();
		}

		/// <summary>A model at uri whose root (at "/0") has the given name.</summary>
		private static DynamicEObjectImpl Root(string uri, string name)
		{
			// Each model gets a fresh resource set, and its root is added as the first content,
			// which is why its fragment is "/0" (for example "m/e.xmi#/0").
			Resource resource = new ResourceSetImpl().createResource(org.eclipse.emf.common.util.URI.createURI(uri));
			DynamicEObjectImpl root = new DynamicEObjectImpl("Model");
			root.eSet("name", name);
			resource.getContents().add(root);
			return root;
		}

		private static string Name(object eObject)
		{
			// The casts expect a dynamic EObject with a name feature, which is what Root and the
			// "part" object build.
			return (string) ((DynamicEObjectImpl) eObject).eGet("name");
		}

		private static string Name(Resource resource)
		{
			return Name(resource.getContents().get(0));
		}

		private static int Revisions(string path)
		{
			Session session = new Session();
			session.setId("reader");
			// Counts the log entries of one path from revision 0 up to -1; the tests use this
			// number as the count of check-ins.
			return LordaNorCoreLib.getRepositoryHelper().getLogEntries(session, new[] { path }, 0, -1, false, false, 0, false, null).Length;
		}

		private static Class Of<T>()
		{
			// Gives the Java class object for a .NET type, which handleOut and the conversion
			// methods need in their Class arrays.
			return ClassLiteral<T>.Value;
		}

		// Resources, EObjects and data sources, single, in arrays, in lists or in a holder, go in as
		// repository URIs and come back out as objects of the declared types.
		[Fact]
		public void ServiceArgumentsTravelAsRepositoryUris()
		{
			java.util.List resourceList = new java.util.ArrayList();
			resourceList.add(Root("m/d.xmi", "d").eResource());
			java.util.List eObjectList = new java.util.ArrayList();
			eObjectList.add(Root("m/g.xmi", "g"));
			// f gets a contained child so that nesting shows in the fragment: the child is the
			// first content of the root at "/0", so it becomes "/0/0".
			DynamicEObjectImpl f = Root("m/f.xmi", "f");
			DynamicEObjectImpl part = new DynamicEObjectImpl("Class");
			part.eSet("name", "part");
			f.eContents().add(part);
			// The data source pairs a repository URI with three bytes of content; the bytes are
			// read back at the end of the test.
			ILordaNorDataSource readme = new DefaultLordaNorDataSource(org.eclipse.emf.common.util.URI.createURI("files/readme.txt"), new javax.mail.util.ByteArrayDataSource(new byte[] { 1, 2, 3 }, "application/octet-stream"));
			javax.xml.ws.Holder holder = new javax.xml.ws.Holder();
			holder.value = new ILordaNorDataSource[] { readme };
			object[] args =
			{
				Root("m/a.xmi", "a").eResource(), new Resource[] { Root("m/b.xmi", "b").eResource(), Root("m/c.xmi", "c").eResource() },
				resourceList, Root("m/e.xmi", "e"), new EObject[] { part, f }, eObjectList, holder, 42
			};

			// A single resource becomes its URI, arrays and lists become string arrays, an EObject
			// gets "#" plus its fragment, and the int 42 passes through unchanged.
			object[] uris = controller.handleIn(args);

			// Lists come back as string arrays rather than lists, so resourceList with one
			// resource becomes {"m/d.xmi"}, and the order of part and f is kept, giving "/0/0"
			// before "/0".
			Assert.Equal(new object[] { "m/a.xmi", new[] { "m/b.xmi", "m/c.xmi" }, new[] { "m/d.xmi" }, "m/e.xmi#/0", new[] { "m/f.xmi#/0/0", "m/f.xmi#/0" }, new[] { "m/g.xmi#/0" } },
				uris.Take(6));
			Assert.Same(holder, uris[6]);
			// The holder remains the same object, but its value is converted in place to the data
			// source's URI, and the content is not in the returned array.
			Assert.Equal(new[] { "files/readme.txt" }, holder.value);
			Assert.Equal(42, uris[7]);

			// The class and type arrays run in parallel with uris; the two List slots differ only
			// in their generic type, which tells handleOut whether to build Resources or EObjects.
			Class[] classes = { Of<Resource>(), Of<Resource[]>(), Of<java.util.List>(), Of<EObject>(), Of<EObject[]>(), Of<java.util.List>(), Of<ILordaNorDataSource[]>(), Of<int>() };
			java.lang.reflect.Type[] types = { classes[0], classes[1], DeclaredTypes.parameterized(Of<java.util.List>(), Of<Resource>()), classes[3], classes[4], DeclaredTypes.parameterized(Of<java.util.List>(), Of<EObject>()), classes[6], classes[7] };
			object[] objects = controller.handleOut(uris, classes, types);

			Assert.Equal("a", Name((Resource) objects[0]));
			Assert.Equal(new[] { "b", "c" }, ((Resource[]) objects[1]).Select(Name));
			Assert.Equal("d", Name((Resource) ((java.util.List) objects[2]).get(0)));
			Assert.Equal("e", Name(objects[3]));
			Assert.Equal(new[] { "part", "f" }, ((EObject[]) objects[4]).Select(Name));
			Assert.Equal("g", Name(((java.util.List) objects[5]).get(0)));
			// The holder is converted in place again, so the data source is read from
			// holder.value.
			ILordaNorDataSource back = ((ILordaNorDataSource[]) holder.value)[0];
			MemoryStream content = new MemoryStream();
			java.io.InputStream input = back.getInputStream();
			// read() returns -1 at the end of the stream, which ends the loop; every other value
			// is a single byte from 0 to 255.
			for (int b; (b = input.read()) >= 0;)
				content.WriteByte((byte) b);
			Assert.Equal(new byte[] { 1, 2, 3 }, content.ToArray());
			Assert.Equal(42, objects[7]);
		}

		// Only the checked-out model that changed is checked in again, once.
		[Fact]
		public void TrackedChangesReachTheRepositoryOnUpdate()
		{
			java.util.List eObjects = new java.util.ArrayList();
			eObjects.add(Root("m/x.xmi", "x"));
			eObjects.add(Root("m/y.xmi", "y"));
			javax.xml.ws.Holder holder = new javax.xml.ws.Holder();
			holder.value = eObjects;
			// handleIn stores both models and replaces the list with URIs, and tracking is
			// switched on only afterwards, so it covers the objects that handleOut loads next.
			controller.handleIn(new object[] { holder });
			controller.setTrackModifications(true);
			controller.handleOut(new object[] { holder }, new[] { Of<java.util.List>() }, new java.lang.reflect.Type[] { DeclaredTypes.parameterized(Of<java.util.List>(), Of<EObject>()) });
			// The holder now holds the loaded copies, and edits must go through these objects for
			// handleUpdate to see them.
			java.util.List checkedOut = (java.util.List) holder.value;

			// With no edits, each path still has one revision.
			controller.handleUpdate(holder);
			Assert.Equal(new[] { 1, 1 }, new[] { Revisions("m/x.xmi"), Revisions("m/y.xmi") });

			((DynamicEObjectImpl) checkedOut.get(0)).eSet("name", "x2");
			// After one edit, two handleUpdate calls add a single revision to x and none to y,
			// giving counts of 2 and 1.
			controller.handleUpdate(holder);
			controller.handleUpdate(holder);
			Assert.Equal(new[] { 2, 1 }, new[] { Revisions("m/x.xmi"), Revisions("m/y.xmi") });
			// Loading the root of x afresh shows that the edited name reached the repository.
			Assert.Equal("x2", Name(controller.handleOut(new object[] { "m/x.xmi#/0" }, new[] { Of<EObject>() }, new java.lang.reflect.Type[] { Of<EObject>() })[0]));
		}

		/// <summary>
		/// Each row gives a parameter's class, its generic type, and the class expected after
		/// conversion; null means that both the class and the type are returned as given, as for a
		/// List of String or an int.
		/// </summary>
		public static readonly TheoryData<Class, java.lang.reflect.Type, Class> Conversions = new TheoryData<Class, java.lang.reflect.Type, Class>
		{
			{ ClassLiteral<EObject>.Value, ClassLiteral<EObject>.Value, ClassLiteral<string>.Value },
			{ ClassLiteral<Resource[]>.Value, ClassLiteral<Resource[]>.Value, ClassLiteral<string[]>.Value },
			{ ClassLiteral<java.util.List>.Value, DeclaredTypes.parameterized(ClassLiteral<java.util.List>.Value, ClassLiteral<EObject>.Value), ClassLiteral<string[]>.Value },
			{ ClassLiteral<ILordaNorDataSource[]>.Value, DeclaredTypes.genericArray(ClassLiteral<ILordaNorDataSource>.Value), ClassLiteral<string[]>.Value },
			{ ClassLiteral<java.util.List>.Value, DeclaredTypes.parameterized(ClassLiteral<java.util.List>.Value, ClassLiteral<java.lang.String>.Value), null },
			{ ClassLiteral<int>.Value, ClassLiteral<int>.Value, null },
		};

		// Handled declared types become String or String[]; others (null expected) are kept.
		[Theory]
		[MemberData(nameof(Conversions))]
		public void DeclaredTypesOfHandledKindsBecomeStrings(Class clazz, java.lang.reflect.Type type, Class expected)
		{
			// Assert.Same requires the identical objects: the String or String[] class, or the
			// original class and type, and convertType returns that same class in place of the
			// generic type.
			Assert.Same(expected ?? clazz, controller.convertClass(clazz, type));
			Assert.Same(expected ?? type, controller.convertType(clazz, type));
		}

		[Fact]
		public void PlainArgumentsPassThroughUntouched()
		{
			object[] args = { 7, "text", null, new java.util.ArrayList() };
			Assert.Equal(args, controller.handleIn(args));
			// All generic types are null here, so the List slot has no element type to convert,
			// and the null slot stays null even though its class is Resource.
			Assert.Equal(args, controller.handleOut(args, new Class[] { ClassLiteral<int>.Value, ClassLiteral<string>.Value, ClassLiteral<Resource>.Value, ClassLiteral<java.util.List>.Value }, new java.lang.reflect.Type[4]));
		}

		[Fact]
		public void AnEObjectOutsideAnyResourceFailsTheCall()
		{
			DynamicEObjectImpl loose = new DynamicEObjectImpl("Class");
			// An EObject in no resource has no URI to give, so handleIn throws instead of
			// converting it, even with a plain argument placed ahead of it.
			RuntimeException e = Assert.ThrowsAny<RuntimeException>(() => controller.handleIn(new object[] { 1, new EObject[] { loose } }));
			Assert.StartsWith("Loose EObject: ", e.Message);
		}

		[Fact]
		public void HandleOutNeedsOneDeclaredTypePerParameter()
		{
			// One argument with zero declared classes fails on the count check.
			RuntimeException e = Assert.ThrowsAny<RuntimeException>(() => controller.handleOut(new object[] { "a.xmi" }, new Class[0], new java.lang.reflect.Type[0]));
			Assert.Equal("Number of params and expected classes should be equal.", e.Message);
		}
	}
}
