using System;
using java.lang;
using java.lang.reflect;
using ikvm.@internal;
using org.eclipse.emf.ecore;
using org.eclipse.emf.ecore.impl;
using org.eclipse.emf.ecore.resource;
using org.lordanor.core.lib.types;
using org.lordanor.dosgi.invocation;
using Xunit;

namespace Tests
{
	public class InvocationTests
	{
		private static readonly IInvocationController controller = new InvocationController();

		public static readonly TheoryData<Class, java.lang.reflect.Type, Class, java.lang.reflect.Type> Conversions = new TheoryData<Class, java.lang.reflect.Type, Class, java.lang.reflect.Type>
		{
			{ ClassLiteral<Resource>.Value, ClassLiteral<Resource>.Value, ClassLiteral<string>.Value, ClassLiteral<string>.Value },
			{ ClassLiteral<Resource[]>.Value, ClassLiteral<Resource[]>.Value, ClassLiteral<string[]>.Value, ClassLiteral<string>.Value },
			{ ClassLiteral<java.util.List>.Value, DeclaredTypes.parameterized(ClassLiteral<java.util.List>.Value, ClassLiteral<EObject>.Value), ClassLiteral<string[]>.Value, ClassLiteral<string>.Value },
			{ ClassLiteral<ILordaNorDataSource[]>.Value, DeclaredTypes.genericArray(ClassLiteral<ILordaNorDataSource>.Value), ClassLiteral<string[]>.Value, ClassLiteral<string>.Value },
			{ ClassLiteral<java.util.List>.Value, DeclaredTypes.parameterized(ClassLiteral<java.util.List>.Value, ClassLiteral<java.lang.String>.Value), null, null },
			{ ClassLiteral<int>.Value, ClassLiteral<int>.Value, null, null },
		};

		// Handled declared types become String or String[]; others (null expected) are kept.
		[Theory]
		[MemberData(nameof(Conversions))]
		public void DeclaredTypesOfHandledKindsBecomeStrings(Class clazz, java.lang.reflect.Type type, Class expectedClass, java.lang.reflect.Type expectedType)
		{
			Assert.Same(expectedClass ?? clazz, controller.convertClass(clazz, type));
			Assert.Same(expectedType ?? type, controller.convertType(clazz, type));
		}

		[Fact]
		public void PlainArgumentsPassThroughUntouched()
		{
			object[] args = { 7, "text", null, new java.util.ArrayList() };
			Assert.Equal(args, controller.handleIn(args));
			Assert.Equal(args, controller.handleOut(args, new Class[] { ClassLiteral<int>.Value, ClassLiteral<string>.Value, ClassLiteral<Resource>.Value, ClassLiteral<java.util.List>.Value }, new java.lang.reflect.Type[4]));
		}

		[Fact]
		public void AnEObjectOutsideAnyResourceFailsTheCall()
		{
			DynamicEObjectImpl loose = new DynamicEObjectImpl("Class");
			RuntimeException e = Assert.ThrowsAny<RuntimeException>(() => controller.handleIn(new object[] { 1, new EObject[] { loose } }));
			Assert.StartsWith("Loose EObject: ", e.Message);
		}

		[Fact]
		public void HandleOutNeedsOneDeclaredTypePerParameter()
		{
			RuntimeException e = Assert.ThrowsAny<RuntimeException>(() => controller.handleOut(new object[] { "a.xmi" }, new Class[0], new java.lang.reflect.Type[0]));
			Assert.Equal("Number of params and expected classes should be equal.", e.Message);
		}
	}
}
