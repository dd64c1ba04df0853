// Stand-in for org.apache.activemq.command's text and bytes messages, as the broker stand-in
// carries them.
namespace org.apache.activemq.command
{
	public class ActiveMQTextMessage : global::java.lang.Object, global::javax.jms.TextMessage
	{
		private string text;

		public virtual string getText() { return text; }
		public virtual void setText(string text) { this.text = text; }
	}

	/// <summary>
	/// Holds raw content only; ActiveMQ's class also reads and writes it as a BytesMessage stream.
	/// </summary>
	public class ActiveMQBytesMessage : global::java.lang.Object, global::javax.jms.Message
	{
		private global::org.apache.activemq.util.ByteSequence content;

		public virtual global::org.apache.activemq.util.ByteSequence getContent() { return content; }
		public virtual void setContent(global::org.apache.activemq.util.ByteSequence content) { this.content = content; }
	}
}
