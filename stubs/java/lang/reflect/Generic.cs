// Stand-in for java.lang.reflect's generic types (ParameterizedType, GenericArrayType) and for
// what Java reflection hands over as a declared parameter type: DeclaredTypes describes
// List<Resource> as parameterized(List, Resource); Resource[] is the Class of Resource[] itself.
namespace java.lang.reflect
{
	public interface ParameterizedType : Type
	{
		Type[] getActualTypeArguments();
	}

	public interface GenericArrayType : Type
	{
		Type getGenericComponentType();
	}

	public static class DeclaredTypes
	{
		public static ParameterizedType parameterized(global::java.lang.Class rawType, params Type[] typeArguments)
		{
			return new Parameterized(rawType, typeArguments);
		}

		public static GenericArrayType genericArray(Type componentType)
		{
			return new GenericArray(componentType);
		}

		private sealed class Parameterized : ParameterizedType
		{
			private readonly Type[] typeArguments;

			internal Parameterized(global::java.lang.Class rawType, Type[] typeArguments)
			{
				this.typeArguments = typeArguments;
			}

			public Type[] getActualTypeArguments() { return (Type[]) typeArguments.Clone(); }
		}

		private sealed class GenericArray : GenericArrayType
		{
			private readonly Type componentType;

			internal GenericArray(Type componentType) { this.componentType = componentType; }

			public Type getGenericComponentType() { return componentType; }
		}
	}

	// Stand-in for java.lang.reflect.Array: arrays made for a component class.
	public static class Array
	{
		public static object newInstance(global::java.lang.Class componentType, int length)
		{
			return global::System.Array.CreateInstance(componentType.getType(), length);
		}
	}
}
