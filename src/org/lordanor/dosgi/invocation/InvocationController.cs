/*
 * Adapts the parameters and declared types of a method invocation by passing each one through a
 * chain of handlers. Whenever the chain throws HandlingException, it falls back to the unchanged
 * value. Types and classes go through convertType and convertClass, outgoing arguments through
 * handleIn, and values to write back through handleUpdate. handleOut turns incoming URI strings
 * back into objects of the declared parameter class. Holder arguments are unwrapped and their
 * value is replaced in place, so the caller's Holder sees the converted value. The chain is built
 * on first use and kept for the life of the controller.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation
{
	public class InvocationController : global::java.lang.Object, global::org.lordanor.dosgi.invocation.IInvocationController
	{
		/// <summary>
		/// Head of the handler chain. It is null until getHandlerChain first runs, then reused by
		/// every later call on this controller.
		/// </summary>
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler chain;

		[global::IKVM.Attributes.LineNumberTable(26), MethodImpl(MethodImplOptions.NoInlining)]
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler getHandlerChain()
		{
			// Builds the chain back to front: each constructor receives the handler it delegates
			// to. So ResourceHandler, created with null, is the last link, and the
			// EObjectCollectionHandler stored in chain is asked first. A value nothing claims
			// reaches ResourceHandler's empty next link and raises HandlingException. Reordering
			// these lines changes which handler wins when more than one would accept a value.
			if (this.chain == null)
			{
				global::org.lordanor.dosgi.invocation.handler.ResourceHandler resourceHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceHandler(null);
				global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler resourceArrayHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler(resourceHandler);
				global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler resourceCollectionHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler(resourceArrayHandler);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceHandler dataSourceHandler = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceHandler(resourceCollectionHandler);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler dataSourceArrayHandler = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(dataSourceHandler);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceCollectionHandler dataSourceCollectionHandler = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceCollectionHandler(dataSourceArrayHandler);
				global::org.lordanor.dosgi.invocation.handler.EObjectHandler eObjectHandler = new global::org.lordanor.dosgi.invocation.handler.EObjectHandler(dataSourceCollectionHandler);
				global::org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new global::org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(eObjectHandler);
				this.chain = new global::org.lordanor.dosgi.invocation.handler.EObjectCollectionHandler(eObjectArrayHandler);
			}
			return this.chain;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		public InvocationController() : base()
		{
			this.chain = null;
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;"), LineNumberTable(new byte[]
		{
			159,
			163,
			127,
			12,
			97
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.lang.reflect.Type convertType(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			try
			{
				return this.getHandlerChain().handleType(clazz, type);
			}
			catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
			{
				// No handler in charge: keep the declared type, so callers can apply this to every
				// parameter without filtering first.
				return type;
			}
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;"), LineNumberTable(new byte[]
		{
			159,
			167,
			127,
			12,
			97
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			try
			{
				return this.getHandlerChain().handleClass(clazz, type);
			}
			catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
			{
				// Same fallback as convertType: a class no handler claims is returned as given.
				return clazz;
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			174,
			0,
			130,
			103,
			108,
			108,
			162,
			101,
			144,
			255,
			5,
			178,
			229,
			61,
			129,
			165,
			228,
			48,
			129,
			235,
			83
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object[] handleIn(object[] @params)
		{
			// Builds a new array and leaves the input array's slots alone, but Holder elements are
			// changed because their value field is overwritten. An empty input gives an empty
			// result.
			object[] result = new object[@params.Length];
			for (int i = 0; i < @params.Length; i++)
			{
				object obj = @params[i];
				try
				{
					// A Holder is converted by its content: the Holder itself goes into the result
					// with its value swapped for the handled value. If the chain throws, the
					// assignment never happens and the Holder keeps its old value.
					if (obj is global::javax.xml.ws.Holder)
					{
						object value = ((global::javax.xml.ws.Holder)obj).value;
						((global::javax.xml.ws.Holder)obj).value = this.getHandlerChain().handleIn(value);
						result[i] = obj;
					}
					else
					{
						result[i] = this.getHandlerChain().handleIn(obj);
					}
				}
				catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
				{
					// Values no handler claims are passed through unchanged. This includes null,
					// which isObjectHandled rejects at every link, so it runs to the chain's end.
					result[i] = obj;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159,
			185,
			108,
			130,
			172,
			103,
			166,
			102,
			102,
			102,
			102,
			102,
			235,
			50
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void handleUpdate(object param)
		{
			// Only the Holder's content is offered to the chain. HandlingException is swallowed in
			// both branches, so an unclaimed or null value is a silent no-op.
			if (param is global::javax.xml.ws.Holder)
			{
				object value = ((global::javax.xml.ws.Holder)param).value;
				try
				{
					this.getHandlerChain().handleUpdate(value);
				}
				catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
				{
				}
				return;
			}
			try
			{
				this.getHandlerChain().handleUpdate(param);
			}
			catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
			{
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			195,
			108,
			108,
			162,
			2,
			113,
			101,
			144,
			2,
			104,
			230,
			70,
			229,
			61,
			129,
			101,
			165,
			229,
			228,
			18,
			129,
			237,
			1,
			99
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object[] handleOut(object[] @params, global::java.lang.Class[] methodTypes, global::java.lang.reflect.Type[] genericParameterTypes)
		{
			// Each param needs a declared class at the same index. genericParameterTypes is
			// indexed alongside it, so it must be at least as long.
			if (@params.Length != methodTypes.Length)
			{
				throw new global::java.lang.RuntimeException("Number of params and expected classes should be equal.");
			}
			// An empty call returns the input array itself rather than a copy.
			if (@params.Length == 0)
			{
				return @params;
			}
			object[] result = new object[@params.Length];
			for (int i = 0; i < @params.Length; i++)
			{
				object obj = @params[i];
				string[] uris = null;
				object value;
				if (obj is global::javax.xml.ws.Holder)
				{
					value = ((global::javax.xml.ws.Holder)obj).value;
				}
				else
				{
					value = obj;
				}
				// Only strings take part in check-out. A single string becomes a one-element URI
				// array, e.g. "a" becomes {"a"}, while a string array is used as is. Anything else
				// is copied to the result untouched.
				if (value is string)
				{
					string item = (string)value;
					uris = new string[]
					{
						item
					};
				}
				else
				{
					if (value is string[])
					{
						uris = (string[])value;
					}
					else
					{
						result[i] = obj;
					}
				}
				// An empty string array, or a value that is neither a string nor a string array,
				// skips the chain and is passed through unchanged.
				if (uris != null && uris.Length > 0)
				{
					try
					{
						// The chain picks a handler by the declared class and generic type at
						// index i, not by the runtime value. For a Holder, the checked-out object
						// becomes its new value and the Holder itself goes into the result.
						object checkedOut = this.getHandlerChain().handleOut(uris, methodTypes[i], genericParameterTypes[i]);
						if (obj is global::javax.xml.ws.Holder)
						{
							((global::javax.xml.ws.Holder)obj).value = checkedOut;
							result[i] = obj;
						}
						else
						{
							result[i] = checkedOut;
						}
					}
					catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
					{
						// If no handler claims the declared type, the original string or string
						// array is kept.
						result[i] = obj;
					}
				}
				else
				{
					result[i] = obj;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159,
			205,
			103,
			103,
			110,
			140,
			110
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTrackModifications(bool track)
		{
			// The flag is static on AbstractHandler, so it affects every handler chain, not only
			// this controller's.
			global::org.lordanor.dosgi.invocation.handler.AbstractHandler.setTrackModifications(track);
		}
	}
}
