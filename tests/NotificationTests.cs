/*
 * Tests the notification side end to end through a message broker. A Client plays the repository:
 * it publishes on the notification topics and listens on the control topic. A Recorder registered
 * with the listener manager logs each callback as a single "|"-joined string. Ready registers the
 * recorder and polls with REPORT until the topic listener, which runs on its own thread, answers,
 * so each test sends its messages only once the listener is live; the assertions then follow
 * Remove with no separate wait.
 */
using System.Collections.Concurrent;
using org.lordanor.core.lib.notification;
using Xunit;

namespace Tests
{
	public class NotificationTests
	{
		private const string Broker = "tcp://localhost:61616";
		private const string Repository = "http://localhost:8080/repository";
		private const string Prolog = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
		private const string Envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<rep:{0} xmlns:rep=\"http://www.lordanor.org/Repository/\">{1}</rep:{0}></soap:Body></soap:Envelope>";

		static NotificationTests()
		{
			// The broker location is set once in the static constructor, before any test asks the
			// manager for a listener.
			System.Environment.SetEnvironmentVariable(LordaNorTopicListener.OPTION_NOTIFICATION_LOCATION, Broker);
		}

		private sealed class Recorder : INotificationListener
		{
			/// <summary>
			/// Callbacks arrive on the listener's thread while the test thread reads them, hence a
			/// concurrent queue.
			/// </summary>
			internal readonly ConcurrentQueue<string> heard = new ConcurrentQueue<string>();
			/// <summary>
			/// Each callback becomes one "|"-joined string, such as "m.uml|delete|n/a", so it can
			/// be compared whole.
			/// </summary>
			public void notification(string url, string mode, string user) { heard.Enqueue(url + "|" + mode + "|" + user); }
			public void commitChangeModelNotification(string modelUri, string messageID, string changeModelContent) { heard.Enqueue(modelUri + "|" + messageID + "|" + changeModelContent); }
		}

		// A repository side: sends on the notification topics, hears the control topic.
		private sealed class Client : javax.jms.MessageListener, System.IDisposable
		{
			private readonly javax.jms.Connection connection = new org.apache.activemq.ActiveMQConnectionFactory(Broker).createConnection();
			private readonly javax.jms.Session session;
			internal readonly ConcurrentQueue<string> replies = new ConcurrentQueue<string>();

			internal Client()
			{
				// With a non-transacted session and automatic acknowledgement, each send is
				// delivered without a commit.
				session = connection.createSession(false, javax.jms.Session.__Fields.AUTO_ACKNOWLEDGE);
				// Answers from the listener, such as the REPORT reply, arrive on the control topic
				// and are queued in replies.
				session.createConsumer(session.createTopic("RepositoryNotificationControl")).setMessageListener(this);
				// Delivery to the consumer begins only once the connection is started.
				connection.start();
			}

			public void onMessage(javax.jms.Message message) { replies.Enqueue(((javax.jms.TextMessage) message).getText()); }
			/// <summary>
			/// A new producer is made for each send, and a topic message reaches only consumers
			/// subscribed at that moment, which is why Ready keeps re-sending.
			/// </summary>
			internal void send(string topic, javax.jms.Message message) { session.createProducer(session.createTopic(topic)).send(message); }
			/// <summary>
			/// Plain text goes on the default notification topic, both for envelopes and for the
			/// REPORT and SHUTDOWN commands.
			/// </summary>
			internal void send(string text) { send("RepositoryNotification", session.createTextMessage(text)); }
			public void Dispose() { connection.close(); }
		}

		// The manager starts the topic listener on its own thread: wait until it answers REPORT.
		private static Client Ready(Recorder recorder)
		{
			NotificationListenerManager.getNotificationListenerManager(Repository).addNotificationListener(recorder);
			Client client = new Client();
			// Up to 200 tries, 50 ms apart, for about 10 s in all; REPORT is re-sent each time
			// because one sent before the listener subscribed is lost.
			for (int i = 0; i < 200 && client.replies.IsEmpty; i++)
			{
				client.send("REPORT");
				if (client.replies.IsEmpty)
					System.Threading.Thread.Sleep(50);
			}
			Assert.False(client.replies.IsEmpty, "the topic listener did not start");
			// The REPORT answers are cleared so that each test starts with an empty reply queue.
			client.replies.Clear();
			return client;
		}

		private static void Remove(Recorder recorder)
		{
			NotificationListenerManager.getNotificationListenerManager(Repository).removeNotificationListener(recorder);
		}

		[Fact]
		public void UpdateModelEnvelopeReachesListener()
		{
			Recorder recorder = new Recorder();
			using (Client client = Ready(recorder))
			{
				// The XML prolog ahead of the envelope is accepted, and the operation updateModel
				// becomes the mode "update".
				client.send(Prolog + string.Format(Envelope, "updateModel", "<modelUri>platform:/resource/p/m.uml</modelUri><userName>bob</userName>"));
				Remove(recorder);
			}
			Assert.Equal(new[] { "platform:/resource/p/m.uml|update|bob" }, recorder.heard);
		}

		[Theory]
		[InlineData("deleteModel", "<modelUri>m.uml</modelUri>", "m.uml|delete|n/a")]
		[InlineData("createModel", "<userName>ann</userName>", "n/a|create|ann")]
		public void OperationNamesModeAndMissingFieldsAreNa(string operation, string fields, string expected)
		{
			Recorder recorder = new Recorder();
			using (Client client = Ready(recorder))
			{
				// This time there is no prolog, and a missing modelUri or userName reaches the
				// listener as "n/a".
				client.send(string.Format(Envelope, operation, fields));
				Remove(recorder);
			}
			Assert.Equal(new[] { expected }, recorder.heard);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void CommitChangeModelCarriesItsChangeDescription(bool asBytes)
		{
			// The change description comes first in the text and the envelope after it, and the
			// listener receives the description, prolog included, as its third argument.
			string description = Prolog + "<change:ChangeDescription xmlns:change=\"http://www.eclipse.org/emf/2003/Change\">"
				+ "<objectChanges key=\"m.uml#/\"/></change:ChangeDescription>";
			string text = description + string.Format(Envelope, "commitChangeModel", "<modelLocation>platform:/resource/p/m.uml</modelLocation><messageID>42</messageID>");
			Recorder recorder = new Recorder();
			using (Client client = Ready(recorder))
			{
				org.apache.activemq.command.ActiveMQBytesMessage bytes = new org.apache.activemq.command.ActiveMQBytesMessage();
				// The bytes message and the text message hold the same text, so one expectation
				// covers both kinds.
				bytes.setContent(new org.apache.activemq.util.ByteSequence(System.Text.Encoding.ASCII.GetBytes(text)));
				org.apache.activemq.command.ActiveMQTextMessage message = new org.apache.activemq.command.ActiveMQTextMessage();
				message.setText(text);
				// Change-model messages go on their own topic rather than the default one.
				client.send("RepositoryChangeModelNotification", asBytes ? (javax.jms.Message) bytes : message);
				Remove(recorder);
			}
			Assert.Equal(new[] { "platform:/resource/p/m.uml|42|" + description }, recorder.heard);
		}

		[Fact]
		public void ReportCountsMessagesSinceTheLastReport()
		{
			Recorder recorder = new Recorder();
			using (Client client = Ready(recorder))
			{
				client.send(string.Format(Envelope, "updateModel", "<modelUri>a</modelUri>"));
				client.send(string.Format(Envelope, "deleteModel", "<modelUri>b</modelUri>"));
				// This REPORT counts the two envelopes sent since Ready's last REPORT, giving
				// "Received 2 in …ms".
				client.send("REPORT");
				Remove(recorder);
				Assert.Single(client.replies);
				Assert.Matches("^Received 2 in [0-9]+ms$", client.replies.ToArray()[0]);
			}
		}

		[Fact]
		public void RemovedListenerHearsNothing()
		{
			Recorder removed = new Recorder(), kept = new Recorder();
			using (Client client = Ready(kept))
			{
				// Adding and then removing a second listener while the first stays registered
				// shows that removal applies to one listener only.
				NotificationListenerManager.getNotificationListenerManager(Repository).addNotificationListener(removed);
				Remove(removed);
				client.send(string.Format(Envelope, "updateModel", "<modelUri>a</modelUri>"));
				Remove(kept);
			}
			Assert.Empty(removed.heard);
			Assert.Single(kept.heard);
		}

		[Fact]
		public void ShutdownClosesTheListenerConnection()
		{
			Recorder recorder = new Recorder();
			LordaNorTopicListener listener = LordaNorTopicListener.getTopicListener(Repository);
			using (Client client = Ready(recorder))
			{
				// After SHUTDOWN, the following update and REPORT produce neither a reply nor a
				// callback.
				client.send("SHUTDOWN");
				client.send(string.Format(Envelope, "updateModel", "<modelUri>a</modelUri>"));
				client.send("REPORT");
				Remove(recorder);
				Assert.Empty(client.replies);
			}
			Assert.Empty(recorder.heard);
			// One listener at a time: after SHUTDOWN the next call starts a new one, later calls reuse it.
			LordaNorTopicListener restarted = LordaNorTopicListener.getTopicListener(Repository);
			Assert.NotSame(listener, restarted);
			Assert.Same(restarted, LordaNorTopicListener.getTopicListener(Repository));
		}

		[Fact]
		public void NullRepositoryLocationIsRefused()
		{
			// A null location throws at once with this exact message.
			java.lang.RuntimeException e = Assert.Throws<java.lang.RuntimeException>(() => NotificationListenerManager.getNotificationListenerManager(null));
			Assert.Equal("The repositoryLocation must not be null", e.getMessage());
		}
	}
}
