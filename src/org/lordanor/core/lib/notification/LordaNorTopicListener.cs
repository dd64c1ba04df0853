/*
 * Listens on an ActiveMQ broker for repository notifications and passes them on to
 * NotificationListenerManager. getTopicListener creates one shared instance, using a broker URL
 * built from the LORDANOR_NOTIFICATION_LOCATION environment variable, and starts a
 * TopicListenerThread. run opens the connection, subscribes this object to two topics and creates
 * a producer on a control topic. onMessage takes a SOAP envelope out of each message, reads the
 * operation name and its child fields, and calls the manager's notify or
 * notifyChangeModelNotificationListener. Plain text SHUTDOWN closes the connection and clears the
 * shared instance, REPORT sends a count and elapsed time to the control topic, and any other
 * message is counted.
 */
namespace org.lordanor.core.lib.notification
{


	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"javax.jms.MessageListener"})]
	public partial class LordaNorTopicListener : global::java.lang.Object, global::javax.jms.MessageListener
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"javax.jms.JMSException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{42, 113, 108, 115, 118, 118, 182, 114, 135, 114, 135, 139, 151})]
		public virtual void  run()
		{
			// Connects to the URL given to the constructor or to setUrl; when getTopicListener
			// builds it, the URL uses ActiveMQ's failover transport with an initial reconnect
			// delay of 10000.
			global::org.apache.activemq.ActiveMQConnectionFactory connectionFactory = new org.apache.activemq.ActiveMQConnectionFactory(this.url);
			this.connection = connectionFactory.createConnection();
			// The session is non-transacted and uses automatic acknowledgement, so a message
			// counts as consumed once onMessage returns, even if its handling printed an error.
			this.session = this.connection.createSession(false, global::javax.jms.Session.__Fields.AUTO_ACKNOWLEDGE);
			this.repositoryNotificationTopic = this.session.createTopic("RepositoryNotification");
			this.repositoryNotificationControl = this.session.createTopic("RepositoryNotificationControl");
			this.repositoryChangeModelNotificationTopic = this.session.createTopic("RepositoryChangeModelNotification");
			// Both consumers register this same object as their listener, so onMessage receives
			// messages from both topics and can tell them apart only by their content.
			global::javax.jms.MessageConsumer consumer = this.session.createConsumer(this.repositoryNotificationTopic);
			consumer.setMessageListener(this);
			global::javax.jms.MessageConsumer consumerForChangeModelNotification = this.session.createConsumer(this.repositoryChangeModelNotificationTopic);
			consumerForChangeModelNotification.setMessageListener(this);

			// Delivery begins here, after both listeners are attached.
			this.connection.start();
			// The producer posts to the control topic and is used only to answer REPORT, so REPORT
			// handling depends on run having reached this line.
			this.producer = this.session.createProducer(this.repositoryNotificationControl);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{37, 104, 103})]
		private LordaNorTopicListener(string url) : base()
		{
			// Only stores the URL; no connection is made until run is called.
			this.url = url;
		}

		// Returns true only when the message is a TextMessage whose text exactly equals the given
		// string, case included; bytes messages and other types give false. A JMSException while
		// reading the text is printed to standard output and also gives false.
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"javax.jms.JMSException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{64, 127, 49, 97, 107})]
		private static bool checkText(global::javax.jms.Message m, string text)
		{
			try
			{
				if (m is global::javax.jms.TextMessage && global::java.lang.String.instancehelper_equals(((global::javax.jms.TextMessage) m).getText(), text))
					return true;
			}
			catch (global::javax.jms.JMSException e)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(e, global::java.lang.System.@out);
			}
			return false;
		}

		// Returns the shared instance without creating one, so the result is null before the first
		// getTopicListener call and after SHUTDOWN.
		internal static LordaNorTopicListener accessTopicListener()
		{
			return org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener;
		}

		// The shared instance is set by getTopicListener and set back to null on SHUTDOWN; the
		// next getTopicListener call after that builds a new one.
		private static global::org.lordanor.core.lib.notification.LordaNorTopicListener topicListener;
		// Holds the first non-null location passed to getTopicListener. onMessage hands it to
		// NotificationListenerManager, which throws when it is null.
		private static string repositoryLocation;
		private global::javax.jms.Connection connection;
		private string url;
		public const string OPTION_NOTIFICATION_LOCATION = "LORDANOR_NOTIFICATION_LOCATION";
		private global::javax.jms.Session session;
		private global::javax.jms.Topic repositoryNotificationTopic;
		private global::javax.jms.Topic repositoryNotificationControl;
		private global::javax.jms.Topic repositoryChangeModelNotificationTopic;
		private global::javax.jms.Topic repositoryChangeModelNotificationControl;
		private global::javax.jms.MessageProducer producer;
		// Time in milliseconds at which the current count began, set when count goes from 0 to 1.
		private long start;
		// Number of messages since the last REPORT; SHUTDOWN and REPORT messages are not counted
		// themselves.
		private int count = 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{2, 191, 43, 97, 198, 106, 166, 245, 69, 159, 10, 230, 76, 102})]
		public static global::org.lordanor.core.lib.notification.LordaNorTopicListener getTopicListener(string repLocation)
		{
			// Later calls with a different location leave the stored one unchanged.
			if (org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation == null)
				org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation = repLocation;
			string notificationLocation = (string) global::java.lang.System.getenv().get(org.lordanor.core.lib.notification.LordaNorTopicListener.OPTION_NOTIFICATION_LOCATION);
			if (org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener == null)
			{
				org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener = new LordaNorTopicListener(new global::java.lang.StringBuilder("failover://(").append(notificationLocation).append(")?initialReconnectDelay=10000").toString());
				new TopicListenerThread().start();
			}
			return org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener;
		}

		// Handling runs in three stages: extract the text, parse the SOAP and dispatch to the
		// manager, then check for the SHUTDOWN and REPORT control words. Every failure in the
		// first two stages is printed and swallowed. The control-word check and the counting
		// therefore still run for messages that could not be parsed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{75, 102, 107, 113, 107, 140, 103, 63, 0, 238, 71, 98, 108, 109, 111, 173, 102, 108, 109, 237, 101, 103, 200, 137, 104, 127, 73, 98, 191, 22, 103, 137, 160, 110, 127, 68, 98, 191, 22, 105, 105, 137, 99, 99, 99, 131, 104, 139, 118, 169, 118, 169, 118, 169, 118, 233, 48, 244, 84, 115, 167, 115, 167, 127, 4, 125, 127, 4, 125, 127, 4, 125, 127, 24, 191, 59, 98, 108, 130, 167, 176, 127, 20, 98, 177, 176, 110, 127, 24, 127, 33, 98, 140, 204, 107, 171, 127, 13, 159, 15})]
		public virtual void  onMessage(global::javax.jms.Message message)
		{
			try
			{
				string msgStr = "";
				if (message is global::org.apache.activemq.command.ActiveMQTextMessage)
				{
					msgStr = ((global::org.apache.activemq.command.ActiveMQTextMessage) message).getText();
				}
				else if (message is global::org.apache.activemq.command.ActiveMQBytesMessage)
				{
					// Masking with 0xff turns each byte into one char from 0 to 255, so the bytes
					// are mapped one-to-one to characters rather than decoded as a multibyte
					// charset.
					global::org.apache.activemq.util.ByteSequence byteSequence = ((global::org.apache.activemq.command.ActiveMQBytesMessage) message).getContent();
					for (int i = 0; i < byteSequence.getData().Length; i++)
					{
						msgStr = new global::java.lang.StringBuilder(global::java.lang.String.valueOf(msgStr)).append((char) (byteSequence.getData()[i] & 0xff)).toString();
					}
				}
				string changeDescription = null;
				// A change description runs from the first <?xml up to and including the closing
				// ChangeDescription tag. For example, if that tag starts at index 50, its 27
				// characters make the substring end at index 77.
				int i1 = global::java.lang.String.instancehelper_indexOf(msgStr, "<?xml");
				int i2 = global::java.lang.String.instancehelper_indexOf(msgStr, "</change:ChangeDescription>");
				if (i1 != (- 1) && i2 != (- 1))
				{
					changeDescription = global::java.lang.String.instancehelper_substring(msgStr, i1, i2 + "</change:ChangeDescription>".Length);
				}
				// When a change description was found, the text is cut down to just the SOAP
				// envelope, so only the envelope is parsed and the description is kept as a
				// string.
				if (changeDescription != null)
				{
					i1 = global::java.lang.String.instancehelper_indexOf(msgStr, "<soap:Envelope");
					i2 = global::java.lang.String.instancehelper_indexOf(msgStr, "</soap:Envelope>");
					msgStr = global::java.lang.String.instancehelper_substring(msgStr, i1, i2 + "</soap:Envelope>".Length);
				}

				global::javax.xml.parsers.DocumentBuilderFactory factory = global::javax.xml.parsers.DocumentBuilderFactory.newInstance();
				// Namespace awareness is off. DOCTYPE declarations are rejected and external
				// entities are not read, all set before the builder is created.
				factory.setNamespaceAware(false);
				global::org.w3c.dom.Document doc;

				try
				{
					factory.setFeature("http://apache.org/xml/features/disallow-doctype-decl", true);
					factory.setFeature("http://xml.org/sax/features/external-general-entities", false);
					factory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
					factory.setExpandEntityReferences(false);
					global::javax.xml.parsers.DocumentBuilder builder = factory.newDocumentBuilder();
					global::java.io.StringReader reader = new global::java.io.StringReader(msgStr);
					doc = builder.parse(new global::org.xml.sax.InputSource(reader));
				}
				catch (global::System.Exception __ex1)
				{
					global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(__ex1, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (exception == null)
						throw ;
					// A parse failure becomes a RuntimeException that the outer catch prints, and
					// nothing is dispatched for that message.
					throw new global::java.lang.RuntimeException(exception);
				}

				global::javax.xml.xpath.XPathFactory xpathFactory = global::javax.xml.xpath.XPathFactory.newInstance();
				global::javax.xml.xpath.XPath xpath = xpathFactory.newXPath();

				global::javax.xml.xpath.XPathExpression expr;
				object result;
				try
				{
					// Selects the first element under Body; its name is taken as the operation
					// name that decides the dispatch below.
					expr = xpath.compile("/Envelope/Body/*[1]");
					result = expr.evaluate(doc, global::javax.xml.xpath.XPathConstants.NODE);
				}
				catch (global::javax.xml.xpath.XPathExpressionException e)
				{
					throw new global::java.lang.RuntimeException(e);
				}

				// If no node matched, result is null and getNodeName fails; the outer catch prints
				// this, and the message is not dispatched.
				global::org.w3c.dom.Element methodElement = (global::org.w3c.dom.Element) result;
				string method = methodElement.getNodeName();
				global::org.w3c.dom.NodeList nList = methodElement.getChildNodes();
				string url_Fragment = null;
				string user = null;
				string modelLocation = null;
				string messageID = null;
				// Only direct children are read. Text nodes never match because their names are
				// #text, and a repeated field keeps its last value.
				for (int i = 0; i < nList.getLength(); i++)
				{
					global::org.w3c.dom.Node node = nList.item(i);
					if (global::java.lang.String.instancehelper_equals("modelUri", node.getNodeName()))
					{
						url_Fragment = node.getTextContent();
					}
					if (global::java.lang.String.instancehelper_equals("userName", node.getNodeName()))
					{
						user = node.getTextContent();
					}
					if (global::java.lang.String.instancehelper_equals("modelLocation", node.getNodeName()))
					{
						modelLocation = node.getTextContent();
					}
					if (global::java.lang.String.instancehelper_equals("messageID", node.getNodeName()))
					{
						messageID = node.getTextContent();
					}
				}
				// A missing or empty modelUri or userName becomes n/a, so the create, update and
				// delete notifications always get non-null strings.
				if (url_Fragment == null || global::java.lang.String.instancehelper_isEmpty(url_Fragment))
				{
					url_Fragment = "n/a";
				}
				if (user == null || global::java.lang.String.instancehelper_isEmpty(user))
				{
					user = "n/a";
				}
				// Matching uses contains, so a prefixed name such as soap:updateModel still
				// matches. The checks run in this order and only the first match is dispatched.
				// commitChangeModel also needs messageID, modelLocation and a change description;
				// if any of them is missing, nothing is sent.
				if (global::java.lang.String.instancehelper_contains(method, global::java.lang.CharSequence.Cast("updateModel")))
				{
					// Getting the manager creates it on first use, and this throws while
					// repositoryLocation is still null.
					org.lordanor.core.lib.notification.NotificationListenerManager.getNotificationListenerManager(org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation).notify(url_Fragment, "update", user);
				}
				else if (global::java.lang.String.instancehelper_contains(method, global::java.lang.CharSequence.Cast("deleteModel")))
				{
					org.lordanor.core.lib.notification.NotificationListenerManager.getNotificationListenerManager(org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation).notify(url_Fragment, "delete", user);
				}
				else if (global::java.lang.String.instancehelper_contains(method, global::java.lang.CharSequence.Cast("createModel")))
				{
					org.lordanor.core.lib.notification.NotificationListenerManager.getNotificationListenerManager(org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation).notify(url_Fragment, "create", user);
				}
				else if (global::java.lang.String.instancehelper_contains(method, global::java.lang.CharSequence.Cast("commitChangeModel")) && (messageID != null && (modelLocation != null && changeDescription != null)))
				{
					org.lordanor.core.lib.notification.NotificationListenerManager.getNotificationListenerManager(org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation).notifyChangeModelNotificationListener(modelLocation, messageID, changeDescription);
				}
			}
			catch (global::javax.jms.JMSException e)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(e);
			}
			catch (global::System.Exception e)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(e);
			}

			// This runs for every message after the dispatch attempt, including one that failed to
			// parse, because checkText looks at the raw message.
			if (org.lordanor.core.lib.notification.LordaNorTopicListener.checkText(message, "SHUTDOWN"))
			{
				try
				{
					// Closing the connection stops both consumers. The shared field is cleared
					// only if close succeeds, and after that the next getTopicListener call builds
					// a fresh listener.
					this.connection.close();
					org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener = null;
				}
				catch (global::System.Exception __ex2)
				{
					global::java.lang.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(__ex2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (e == null)
						throw ;
					global::java.lang.Throwable.instancehelper_printStackTrace(e, global::java.lang.System.@out);
				}
			}
			else if (org.lordanor.core.lib.notification.LordaNorTopicListener.checkText(message, "REPORT"))
			{
				try
				{
					// Elapsed milliseconds since the first message counted after the previous
					// reset.
					long end = global::java.lang.System.currentTimeMillis() - this.start;
					string report = new global::java.lang.StringBuilder("Received ").append(this.count).append(" in ").append(end).append("ms").toString();
					this.producer.send(this.session.createTextMessage(report));
				}
				catch (global::System.Exception __ex3)
				{
					global::java.lang.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(__ex3, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (e == null)
						throw ;
					global::java.lang.Throwable.instancehelper_printStackTrace(e, global::java.lang.System.@out);
				}
				// The count is reset even if sending the report failed, so the next counted
				// message starts a new timing window.
				this.count = 0;
			}
			else
			{
				if (this.count == 0)
				{
					this.start = global::java.lang.System.currentTimeMillis();
				}
				this.count = this.count + 1;
				// Prints progress at every thousandth message, that is at 1000, 2000 and so on.
				if (this.count % 1000 == 0)
				{
					global::java.lang.System.@out.println(new global::java.lang.StringBuilder("Received ").append(this.count).append(" messages.").toString());
				}
			}
		}

		// Only a later run uses the new URL; a connection that is already open is not affected.
		public virtual void  setUrl(string url)
		{
			this.url = url;
		}

		static LordaNorTopicListener()
		{
			org.lordanor.core.lib.notification.LordaNorTopicListener.topicListener = null;
			org.lordanor.core.lib.notification.LordaNorTopicListener.repositoryLocation = null;
		}
	}
}
