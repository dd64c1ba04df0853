using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation
{
	public class InvocationController : global::java.lang.Object, global::org.lordanor.dosgi.invocation.IInvocationController
	{
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler chain;

		[global::IKVM.Attributes.LineNumberTable(26), MethodImpl(MethodImplOptions.NoInlining)]
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler getHandlerChain()
		{
			if (this.chain == null)
			{
				global::org.lordanor.dosgi.invocation.handler.ResourceHandler chain = new global::org.lordanor.dosgi.invocation.handler.ResourceHandler(null);
				global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler chain2 = new global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler(chain);
				global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler chain3 = new global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler(chain2);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceHandler chain4 = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceHandler(chain3);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler chain5 = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(chain4);
				global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceCollectionHandler chain6 = new global::org.lordanor.dosgi.invocation.handler.LordaNorDataSourceCollectionHandler(chain5);
				global::org.lordanor.dosgi.invocation.handler.EObjectHandler chain7 = new global::org.lordanor.dosgi.invocation.handler.EObjectHandler(chain6);
				global::org.lordanor.dosgi.invocation.handler.EObjectArrayHandler chain8 = new global::org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(chain7);
				global::org.lordanor.dosgi.invocation.handler.EObjectCollectionHandler chain9 = new global::org.lordanor.dosgi.invocation.handler.EObjectCollectionHandler(chain8);
				this.chain = chain9;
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
			object[] array = new object[@params.Length];
			int num = 0;
			object[] array2 = @params;
			int num2 = array2.Length;
			for (int i = 0; i < num2; i++)
			{
				object obj = array2[i];
				try
				{
					if (obj is global::javax.xml.ws.Holder)
					{
						object value = ((global::javax.xml.ws.Holder)obj).value;
						((global::javax.xml.ws.Holder)obj).value = (object)this.getHandlerChain().handleIn(value);
						array[num] = obj;
					}
					else
					{
						array[num] = (object)this.getHandlerChain().handleIn(obj);
					}
				}
				catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
				{
					array[num] = obj;
				}
				num++;
			}
			return array;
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
			if (@params.Length != methodTypes.Length)
			{
				throw new global::java.lang.RuntimeException("Number of params and expected classes should be equal.");
			}
			if (@params.Length == 0)
			{
				return @params;
			}
			object[] array = new object[@params.Length];
			int num = 0;
			object[] array2 = @params;
			int num2 = array2.Length;
			for (int i = 0; i < num2; i++)
			{
				object obj = array2[i];
				string[] array3 = null;
				object obj2;
				if (obj is global::javax.xml.ws.Holder)
				{
					obj2 = ((global::javax.xml.ws.Holder)obj).value;
				}
				else
				{
					obj2 = obj;
				}
				if (obj2 is string)
				{
					string item = (string)obj2;
					array3 = new string[]
					{
						item
					};
				}
				else
				{
					if (obj2 is string[])
					{
						array3 = (string[])obj2;
					}
					else
					{
						array[num] = obj;
					}
				}
				if (array3 != null && array3.Length > 0)
				{
					try
					{
						object obj3 = this.getHandlerChain().handleOut(array3, methodTypes[num], genericParameterTypes[num]);
						if (obj is global::javax.xml.ws.Holder)
						{
							((global::javax.xml.ws.Holder)obj).value = obj3;
							array[num] = obj;
						}
						else
						{
							array[num] = obj3;
						}
					}
					catch (global::org.lordanor.dosgi.invocation.handler.HandlingException)
					{
						array[num] = obj;
					}
				}
				else
				{
					array[num] = obj;
				}
				num++;
			}
			return array;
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
			global::org.lordanor.dosgi.invocation.handler.AbstractHandler.setTrackModifications(track);
		}
	}
}
