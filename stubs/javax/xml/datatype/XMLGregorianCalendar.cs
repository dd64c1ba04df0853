// Stand-in for javax.xml.datatype.XMLGregorianCalendar: the type of the XML dateTime fields
// (lock timeouts, start-up dates); nothing here reads or builds one yet.
namespace javax.xml.datatype
{
	public abstract class XMLGregorianCalendar : global::java.lang.Object
	{
	}
}
