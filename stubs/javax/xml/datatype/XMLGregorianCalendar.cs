// Stand-in for javax.xml.datatype: the XML dateTime fields (lock timeouts, log and start-up dates),
// built by DatatypeFactory from their lexical form and read back as it.
namespace javax.xml.datatype
{
	public abstract class XMLGregorianCalendar : global::java.lang.Object
	{
		public abstract string toXMLFormat();
	}

	public class DatatypeFactory : global::java.lang.Object
	{
		private sealed class Lexical : XMLGregorianCalendar
		{
			internal string text;

			public override string toXMLFormat() { return text; }
		}

		public static DatatypeFactory newInstance() { return new DatatypeFactory(); }

		public virtual XMLGregorianCalendar newXMLGregorianCalendar(string lexicalRepresentation)
		{
			return new Lexical { text = lexicalRepresentation };
		}
	}
}
