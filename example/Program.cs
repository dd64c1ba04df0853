// The library in use: this program does the callers' and hosts' part. It starts the broker
// stand-in (and the repository stand-in), hands a model through the invocation controller,
// hears one repository notification and parses one IDL type spec.
using System;
using org.apache.cxf.tools.corba.processors.idl;
using ikvm.@internal;
using org.eclipse.emf.common.util;
using org.eclipse.emf.ecore.impl;
using org.eclipse.emf.ecore.resource;
using org.eclipse.emf.ecore.resource.impl;
using org.lordanor.core.lib.notification;
using org.lordanor.dosgi.invocation;

public static class Program
{
	private sealed class Printer : INotificationListener
	{
		internal readonly System.Threading.ManualResetEventSlim heard = new System.Threading.ManualResetEventSlim();
		public void notification(string url, string mode, string user) { Console.WriteLine("notification: " + mode + " " + url + " by " + user); heard.Set(); }
		public void commitChangeModelNotification(string modelUri, string messageID, string changeModelContent) { }
	}

	// An IDL lexer's output: keywords and punctuation by their token names, digits as integers.
	private sealed class Tokens : antlr.TokenStream
	{
		private readonly System.Collections.Generic.Queue<antlr.Token> queue = new System.Collections.Generic.Queue<antlr.Token>();

		public Tokens(string idl)
		{
			foreach (string w in idl.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			{
				int type = Array.IndexOf(IDLParser._tokenNames, "\"" + w + "\"");
				type = type >= 0 ? type : Array.IndexOf(IDLParser._tokenNames, w);
				queue.Enqueue(new antlr.Token(type >= 0 ? type : char.IsDigit(w[0]) ? IDLTokenTypes.INT : IDLTokenTypes.IDENT, w, 1));
			}
		}

		public antlr.Token nextToken()
		{
			return queue.Count > 0 ? queue.Dequeue() : new antlr.Token(IDLTokenTypes.EOF, "<EOF>", 1);
		}
	}

	public static void Main()
	{
		const string broker = "tcp://localhost:61616";
		Environment.SetEnvironmentVariable(LordaNorTopicListener.OPTION_NOTIFICATION_LOCATION, broker);

		// Notifications: the repository publishes an updateModel envelope on its topic.
		Printer printer = new Printer();
		NotificationListenerManager.getNotificationListenerManager("http://localhost:8080/repository").addNotificationListener(printer);
		javax.jms.Connection connection = new org.apache.activemq.ActiveMQConnectionFactory(broker).createConnection();
		javax.jms.Session session = connection.createSession(false, javax.jms.Session.__Fields.AUTO_ACKNOWLEDGE);
		javax.jms.MessageProducer producer = session.createProducer(session.createTopic("RepositoryNotification"));
		string envelope = "<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
			+ "<rep:updateModel xmlns:rep=\"http://www.lordanor.org/Repository/\"><modelUri>platform:/resource/demo/library.uml</modelUri>"
			+ "<userName>alice</userName></rep:updateModel></soap:Body></soap:Envelope>";
		for (int i = 0; i < 100 && !printer.heard.IsSet; i++)
		{
			if (i % 10 == 0)
				producer.send(session.createTextMessage(envelope));
			printer.heard.Wait(50);
		}
		connection.close();

		// Invocation: a model handed to a service goes in as a repository URI and comes out again.
		const string repository = "http://localhost:8080/repository";
		Environment.SetEnvironmentVariable(org.lordanor.core.lib.dosgi.RepositoryHelper.OPTION_REPOSITORY_LOCATION, repository);
		javax.xml.ws.Endpoint endpoint = javax.xml.ws.Endpoint.publish(repository, new global::repository.InMemoryRepository());
		Resource model = new ResourceSetImpl().createResource(URI.createURI("demo/library.xmi"));
		DynamicEObjectImpl library = new DynamicEObjectImpl("Library");
		library.eSet("name", "City library");
		model.getContents().add(library);
		InvocationController controller = new InvocationController();
		object[] sent = controller.handleIn(new object[] { model });
		Console.WriteLine("handleIn: " + sent[0]);
		Resource received = (Resource) controller.handleOut(sent, new[] { ClassLiteral<Resource>.Value }, new java.lang.reflect.Type[] { ClassLiteral<Resource>.Value })[0];
		Console.WriteLine("handleOut: " + received.getURI() + " holds a " + ((DynamicEObjectImpl) received.getContents().get(0)).getTypeName()
			+ " named " + ((DynamicEObjectImpl) received.getContents().get(0)).eGet("name"));
		endpoint.stop();

		// IDL: one type spec, printed as its AST.
		IDLParser parser = new IDLParser(new antlr.TokenBuffer(new Tokens("struct Point { long x ; long y ; sequence < double , 4 > weights ; }")));
		parser.type_spec();
		Console.WriteLine("IDL AST: " + parser.getAST().toStringList());
	}
}
