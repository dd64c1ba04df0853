// Stand-in for javax.xml.xpath: XPath expressions compiled and evaluated by System.Xml.XPath
// over the System.Xml nodes behind org.w3c.dom.
using System.Xml;

namespace javax.xml.xpath
{
	public class XPathFactory : global::java.lang.Object
	{
		public static XPathFactory newInstance() { return new XPathFactory(); }
		public virtual XPath newXPath() { return new XPath(); }
	}

	public class XPath : global::java.lang.Object
	{
		public virtual XPathExpression compile(string expression)
		{
			try
			{
				return new XPathExpression(global::System.Xml.XPath.XPathExpression.Compile(expression));
			}
			catch (global::System.Xml.XPath.XPathException e)
			{
				throw new XPathExpressionException(e);
			}
		}
	}

	public class XPathExpression : global::java.lang.Object
	{
		private readonly global::System.Xml.XPath.XPathExpression expression;

		internal XPathExpression(global::System.Xml.XPath.XPathExpression expression)
		{
			this.expression = expression;
		}

		public virtual object evaluate(object item, global::javax.xml.@namespace.QName returnType)
		{
			// Only NODE is accepted here; the javax.xml.xpath API also evaluates STRING, NUMBER,
			// BOOLEAN and NODESET, and there a null item means an empty document, while here a
			// null item throws.
			if (!XPathConstants.NODE.Equals(returnType))
				throw new global::java.lang.IllegalArgumentException("Unsupported return type " + returnType);
			try
			{
				global::System.Xml.XPath.XPathNavigator found = ((global::org.w3c.dom.Node) item).getXmlNode().CreateNavigator().SelectSingleNode(expression);
				return found == null ? null : global::org.w3c.dom.Node.wrap(((IHasXmlNode) found).GetNode());
			}
			catch (global::System.Xml.XPath.XPathException e)
			{
				throw new XPathExpressionException(e);
			}
		}
	}

	public static class XPathConstants
	{
		public static readonly global::javax.xml.@namespace.QName NODE = new global::javax.xml.@namespace.QName("http://www.w3.org/1999/XSL/Transform", "NODE");
	}

	public class XPathException : global::java.lang.Exception
	{
		public XPathException(global::System.Exception cause) : base(cause) { }
	}

	public class XPathExpressionException : XPathException
	{
		public XPathExpressionException(global::System.Exception cause) : base(cause) { }
	}
}
