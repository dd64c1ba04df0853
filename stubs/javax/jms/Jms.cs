// Stand-in for javax.jms: the messaging API the topic listener uses (connection, session, topic,
// consumer, producer, listener, messages, JMSException). The broker behind it is the in-process
// stand-in in org.apache.activemq.
namespace javax.jms
{
	public interface Connection
	{
		Session createSession(bool transacted, int acknowledgeMode);
		void start();
		void close();
	}

	public interface Session
	{
		Topic createTopic(string topicName);
		MessageConsumer createConsumer(Topic topic);
		MessageProducer createProducer(Topic topic);
		TextMessage createTextMessage(string text);

		public static class __Fields
		{
			public const int AUTO_ACKNOWLEDGE = 1;
		}
	}

	public interface Topic
	{
		string getTopicName();
	}

	public interface MessageConsumer
	{
		void setMessageListener(MessageListener listener);
	}

	public interface MessageProducer
	{
		void send(Message message);
	}

	public interface MessageListener
	{
		void onMessage(Message message);
	}

	public interface Message
	{
	}

	public interface TextMessage : Message
	{
		string getText();
	}

	public class JMSException : global::java.lang.Exception
	{
		public JMSException(string reason) : base(reason) { }
	}
}
