// Stand-in for java.lang.Class over System.Type: one instance a type, Java names
// ("java.lang.String", "[Ljava.lang.Object;", "long"), loading by name and reflection.
using System;
using System.Collections.Generic;

namespace java.lang
{
	public sealed class Class : global::java.lang.reflect.Type
	{
		private static readonly Dictionary<Type, Class> classes = new Dictionary<Type, Class>();
		private static readonly Dictionary<string, Type> primitives = new Dictionary<string, Type>
		{
			{ "boolean", typeof(bool) }, { "byte", typeof(sbyte) }, { "char", typeof(char) }, { "short", typeof(short) },
			{ "int", typeof(int) }, { "long", typeof(long) }, { "float", typeof(float) }, { "double", typeof(double) }, { "void", typeof(void) }
		};
		private static readonly Dictionary<char, Type> arrayCodes = new Dictionary<char, Type>
		{
			{ 'Z', typeof(bool) }, { 'B', typeof(byte) }, { 'C', typeof(char) }, { 'S', typeof(short) },
			{ 'I', typeof(int) }, { 'J', typeof(long) }, { 'F', typeof(float) }, { 'D', typeof(double) }
		};

		private readonly Type type;

		private Class(Type type)
		{
			this.type = type;
		}

		public static Class getClass(Type type)
		{
			if (type == typeof(java.lang.String))
				type = typeof(string);
			else if (type == typeof(java.lang.Object))
				type = typeof(object);
			lock (classes)
			{
				Class c;
				if (!classes.TryGetValue(type, out c))
					classes[type] = c = new Class(type);
				return c;
			}
		}

		public Type getType()
		{
			return type;
		}

		public static Class forName(string name)
		{
			Type t = findType(name);
			if (t == null)
				throw new ClassNotFoundException(name);
			return getClass(t);
		}

		public static Class forName(string name, global::ikvm.@internal.CallerID callerID)
		{
			return forName(name);
		}

		private static Type findType(string name)
		{
			if (name == null)
				return null;
			if (name.StartsWith("["))
			{
				string element = name.Substring(1);
				Type e = element.StartsWith("L") && element.EndsWith(";") ? findType(element.Substring(1, element.Length - 2))
					: element.StartsWith("[") ? findType(element)
					: element.Length == 1 && arrayCodes.ContainsKey(element[0]) ? arrayCodes[element[0]] : null;
				return e == null ? null : e.MakeArrayType();
			}
			if (name == "java.lang.String")
				return typeof(string);
			if (name == "java.lang.Object")
				return typeof(object);
			string clrName = name.Replace('$', '+');
			foreach (global::System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(clrName, false);
				if (t != null)
					return t;
			}
			return null;
		}

		public string getName()
		{
			if (type == typeof(string))
				return "java.lang.String";
			if (type == typeof(object))
				return "java.lang.Object";
			foreach (KeyValuePair<string, Type> p in primitives)
				if (p.Value == type)
					return p.Key;
			if (type.IsArray)
			{
				Type e = type.GetElementType();
				foreach (KeyValuePair<char, Type> p in arrayCodes)
					if (p.Value == e)
						return "[" + p.Key;
				string en = getClass(e).getName();
				return "[" + (e.IsArray ? en : "L" + en + ";");
			}
			return type.FullName.Replace('+', '$');
		}

		public bool isArray()
		{
			return type.IsArray;
		}

		public bool isInterface()
		{
			return type.IsInterface;
		}

		public bool isPrimitive()
		{
			return type.IsPrimitive || type == typeof(void);
		}

		public Class getComponentType()
		{
			return type.IsArray ? getClass(type.GetElementType()) : null;
		}

		public bool isAssignableFrom(Class c)
		{
			return type.IsAssignableFrom(c.type);
		}

		public object newInstance()
		{
			try
			{
				// Passing true lets non-public constructors run, so a class without a public
				// no-argument constructor is still created, where Java's newInstance throws
				// IllegalAccessException.
				return Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException e)
			{
				throw new InstantiationException(e.Message);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public global::java.lang.reflect.Method getMethod(string name, Class[] parameterTypes, global::ikvm.@internal.CallerID callerID)
		{
			Type[] types = new Type[parameterTypes.Length];
			for (int i = 0; i < types.Length; i++)
				types[i] = parameterTypes[i].type;
			// For an interface, .NET's GetMethod does not search the interfaces it extends. A
			// method declared only there therefore ends in NoSuchMethodException here, while
			// Java's getMethod finds it.
			global::System.Reflection.MethodInfo m = type.GetMethod(name, types);
			if (m == null && type.IsInterface)
				m = typeof(object).GetMethod(name, types);
			if (m == null)
				throw new NoSuchMethodException(getName() + "." + name);
			return new global::java.lang.reflect.Method(m);
		}

		public override string ToString()
		{
			return (isInterface() ? "interface " : isPrimitive() ? "" : "class ") + getName();
		}
	}
}
