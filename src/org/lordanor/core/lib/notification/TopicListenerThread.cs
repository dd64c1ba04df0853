/*
 * Runs the listener returned by LordaNorTopicListener.accessTopicListener() on its own Java
 * thread; any exception it throws is printed, and then the thread ends.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;

namespace org.lordanor.core.lib.notification
{
	internal sealed class TopicListenerThread : java.lang.Thread
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal TopicListenerThread()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void run()
		{
			try
			{
				LordaNorTopicListener.accessTopicListener().run();
			}
			catch (Exception exception)
			{
				exception.printStackTrace();
			}
		}
	}
}
