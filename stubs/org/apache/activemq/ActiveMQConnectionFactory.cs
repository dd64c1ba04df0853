// Stand-in for org.apache.activemq.ActiveMQConnectionFactory and the broker it connects to: an
// in-process broker per broker address, whose topics deliver each message sent to every listener
// of a started, open connection.
using System.Collections.Generic;

namespace org.apache.activemq
{
	public class ActiveMQConnectionFactory : global::java.lang.Object
	{
		private readonly string brokerURL;

		public ActiveMQConnectionFactory(string brokerURL)
		{
			this.brokerURL = brokerURL;
		}

		public virtual global::javax.jms.Connection createConnection()
		{
			return new Connection(Broker.get(address(brokerURL)));
		}

		// "failover://(uri1,uri2)?options" connects to its first uri; options are dropped.
		private static string address(string url)
		{
			int open = url.IndexOf('(');
			if (url.StartsWith("failover:") && open >= 0)
				url = url.Substring(open + 1, url.IndexOf(')') - open - 1).Split(',')[0];
			int query = url.IndexOf('?');
			return query < 0 ? url : url.Substring(0, query);
		}
	}

	internal sealed class Broker
	{
		private static readonly Dictionary<string, Broker> brokers = new Dictionary<string, Broker>();
		private readonly Dictionary<string, List<Consumer>> topics = new Dictionary<string, List<Consumer>>();

		internal static Broker get(string address)
		{
			lock (brokers)
			{
				Broker broker;
				if (!brokers.TryGetValue(address, out broker))
					brokers[address] = broker = new Broker();
				return broker;
			}
		}

		internal void subscribe(string topic, Consumer consumer)
		{
			lock (this)
			{
				List<Consumer> consumers;
				if (!topics.TryGetValue(topic, out consumers))
					topics[topic] = consumers = new List<Consumer>();
				consumers.Add(consumer);
			}
		}

		internal void unsubscribe(Connection connection)
		{
			lock (this)
				foreach (List<Consumer> consumers in topics.Values)
					consumers.RemoveAll(c => c.session.connection == connection);
		}

		internal void publish(string topic, global::javax.jms.Message message)
		{
			List<Consumer> consumers;
			lock (this)
				consumers = topics.TryGetValue(topic, out consumers) ? new List<Consumer>(consumers) : new List<Consumer>();
			foreach (Consumer consumer in consumers)
				consumer.session.connection.deliver(consumer, message);
		}
	}

	internal sealed class Connection : global::javax.jms.Connection
	{
		internal readonly Broker broker;
		private readonly List<KeyValuePair<Consumer, global::javax.jms.Message>> pending = new List<KeyValuePair<Consumer, global::javax.jms.Message>>();
		private bool started;
		internal bool closed;

		internal Connection(Broker broker)
		{
			this.broker = broker;
		}

		public global::javax.jms.Session createSession(bool transacted, int acknowledgeMode)
		{
			// Both arguments are ignored: a transacted session here passes each send on at once,
			// where ActiveMQ holds a transacted session's sends until commit.
			return new Session(this);
		}

		// Until start, messages wait; once closed, none is delivered.
		internal void deliver(Consumer consumer, global::javax.jms.Message message)
		{
			lock (this)
			{
				if (closed)
					return;
				if (!started)
				{
					pending.Add(new KeyValuePair<Consumer, global::javax.jms.Message>(consumer, message));
					return;
				}
			}
			// The listener runs on the sender's thread, so send returns only after each listener
			// of a started connection has handled the message; ActiveMQ hands messages to
			// listeners on its own session threads.
			consumer.dispatch(message);
		}

		public void start()
		{
			List<KeyValuePair<Consumer, global::javax.jms.Message>> waiting;
			lock (this)
			{
				started = true;
				waiting = new List<KeyValuePair<Consumer, global::javax.jms.Message>>(pending);
				pending.Clear();
			}
			foreach (KeyValuePair<Consumer, global::javax.jms.Message> p in waiting)
				deliver(p.Key, p.Value);
		}

		public void close()
		{
			lock (this)
			{
				closed = true;
				pending.Clear();
			}
			broker.unsubscribe(this);
		}
	}

	internal sealed class Session : global::javax.jms.Session
	{
		internal readonly Connection connection;

		internal Session(Connection connection)
		{
			this.connection = connection;
		}

		public global::javax.jms.Topic createTopic(string topicName) { return new Topic(topicName); }

		public global::javax.jms.MessageConsumer createConsumer(global::javax.jms.Topic topic)
		{
			Consumer consumer = new Consumer(this);
			// On a closed connection the consumer is still subscribed here, though deliver drops
			// its messages; ActiveMQ refuses to create a consumer on a closed session.
			connection.broker.subscribe(topic.getTopicName(), consumer);
			return consumer;
		}

		public global::javax.jms.MessageProducer createProducer(global::javax.jms.Topic topic) { return new Producer(this, topic); }

		public global::javax.jms.TextMessage createTextMessage(string text)
		{
			global::org.apache.activemq.command.ActiveMQTextMessage message = new global::org.apache.activemq.command.ActiveMQTextMessage();
			message.setText(text);
			return message;
		}
	}

	internal sealed class Topic : global::javax.jms.Topic
	{
		private readonly string name;
		internal Topic(string name) { this.name = name; }
		public string getTopicName() { return name; }
	}

	internal sealed class Consumer : global::javax.jms.MessageConsumer
	{
		internal readonly Session session;
		private global::javax.jms.MessageListener listener;

		internal Consumer(Session session)
		{
			this.session = session;
		}

		public void setMessageListener(global::javax.jms.MessageListener listener) { this.listener = listener; }

		// One message at a time per session; a listener's failure is reported, not passed to the sender.
		internal void dispatch(global::javax.jms.Message message)
		{
			lock (session)
			{
				if (listener == null)
					return;
				try
				{
					listener.onMessage(message);
				}
				catch (global::System.Exception e)
				{
					global::java.lang.Throwable.instancehelper_printStackTrace(e);
				}
			}
		}
	}

	internal sealed class Producer : global::javax.jms.MessageProducer
	{
		private readonly Session session;
		private readonly global::javax.jms.Topic topic;

		internal Producer(Session session, global::javax.jms.Topic topic)
		{
			this.session = session;
			this.topic = topic;
		}

		public void send(global::javax.jms.Message message)
		{
			if (session.connection.closed)
				throw new global::javax.jms.JMSException("The Connection is closed");
			session.connection.broker.publish(topic.getTopicName(), message);
		}
	}
}
