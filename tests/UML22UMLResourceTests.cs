/*
 * Builds a small dynamic UML model and sends it through several save routes, then loads it back
 * into a fresh UML22 resource. The routes are a byte stream, a zipped stream, a character writer
 * and a DOM document. After each load, AssertSameModel checks names, containment, a same-resource
 * reference, an id lookup, an unresolved cross-resource proxy and fragment round trips. The
 * remaining tests cover modification tracking, unloading, and loads that fail on malformed input.
 */
using org.eclipse.emf.common.util;
using org.eclipse.emf.ecore;
using org.eclipse.emf.ecore.impl;
using org.eclipse.emf.ecore.resource;
using org.eclipse.emf.ecore.xmi;
using org.eclipse.uml2.uml.@internal.resource;
using Xunit;

namespace Tests
{
	public class UML22UMLResourceTests
	{
		private const string UML = "http://www.eclipse.org/uml2/2.2.0/UML";

		/// <summary>
		/// Records the XMLLoad the resource creates during load, so a test can confirm which load
		/// implementation actually parsed the input.
		/// </summary>
		private sealed class LoadProbe : UML22UMLResourceImpl
		{
			public XMLLoad usedLoad;

			public LoadProbe(URI uri) : base(uri) { }

			protected override XMLLoad createXMLLoad()
			{
				// Stores and returns the base result, so loading behaves exactly as in the
				// unprobed resource.
				return usedLoad = base.createXMLLoad();
			}
		}

		/// <summary>A model with two classes, an id, a reference inside and one to another model.</summary>
		private static UML22UMLResourceImpl Model()
		{
			UML22UMLResourceImpl resource = new UML22UMLResourceImpl(URI.createURI("shop.uml"));
			// money is placed in this second resource, so item's type reference crosses resources
			// and is saved as an href rather than an in-document link.
			Resource lib = new UML22UMLResourceImpl(URI.createURI("lib.uml"));
			DynamicEObjectImpl model = new DynamicEObjectImpl(UML, "uml:Model");
			DynamicEObjectImpl order = new DynamicEObjectImpl(UML, "uml:Class");
			DynamicEObjectImpl item = new DynamicEObjectImpl(UML, "uml:Class");
			DynamicEObjectImpl money = new DynamicEObjectImpl(UML, "uml:DataType");
			model.eSet("name", "shop");
			order.eSet("name", "Order");
			item.eSet("name", "Item");
			item.eSet("general", order);
			item.eSet("type", money);
			model.eContents().add(order);
			model.eContents().add(item);
			resource.getContents().add(model);
			lib.getContents().add(money);
			((XMLResource) resource).setID(order, "_order");
			return resource;
		}

		private static void AssertSameModel(Resource loaded)
		{
			DynamicEObjectImpl model = (DynamicEObjectImpl) loaded.getContents().get(0);
			// Only the model is a root; money lives in lib.uml and is never saved here.
			Assert.Equal(1, loaded.getContents().size());
			Assert.Equal("uml:Model", model.getTypeName());
			Assert.Equal(UML, model.getNsURI());
			Assert.Equal("shop", model.eGet("name"));
			DynamicEObjectImpl order = (DynamicEObjectImpl) model.eContents().get(0);
			DynamicEObjectImpl item = (DynamicEObjectImpl) model.eContents().get(1);
			Assert.Equal(new object[] { "Order", "Item" }, new[] { order.eGet("name"), item.eGet("name") });
			Assert.Same(order, item.eGet("general"));
			Assert.Same(order, loaded.getEObject("_order"));
			EObject money = (EObject) item.eGet("type");
			// Nothing loads lib.uml alongside the result, so the type reference stays an
			// unresolved proxy whose URI is the first root of lib.uml.
			Assert.True(money.eIsProxy());
			Assert.Equal("lib.uml#/0", org.eclipse.emf.ecore.util.EcoreUtil.getURI(money).toString());
			int count = 0;
			for (TreeIterator i = loaded.getAllContents(); i.hasNext(); count++)
			{
				EObject o = (EObject) i.next();
				// Every contained object's fragment must lead back to that same object, so
				// fragment creation and lookup have to agree.
				Assert.Same(o, loaded.getEObject(loaded.getURIFragment(o)));
			}
			// Traced: the model plus its two classes give 3; money is not contained here.
			Assert.Equal(3, count);
		}

		[Fact]
		public void ModelSavedAndLoadedThroughUml22LoadIsTheSame()
		{
			java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
			((Resource) Model()).save(bytes, java.util.Collections.EMPTY_MAP);
			LoadProbe loaded = new LoadProbe(URI.createURI("shop.uml"));
			((Resource) loaded).load(new java.io.ByteArrayInputStream(bytes.toByteArray()), java.util.Collections.EMPTY_MAP);
			// Confirms the UML22 resource chose its own load implementation rather than a generic
			// one.
			Assert.IsType<UML22UMLLoadImpl>(loaded.usedLoad);
			Assert.Contains("href=\"lib.uml#/0\"", bytes.toString());
			AssertSameModel(loaded);
			Assert.True(((Resource) loaded).isLoaded());
			// A fresh load must not count as a change.
			Assert.False(((Resource) loaded).isModified());
		}

		[Theory]
		[InlineData("zip")]
		[InlineData("writer")]
		[InlineData("dom")]
		public void OtherTransportsLoadBackTheSame(string via)
		{
			XMLResource saved = Model();
			XMLResource loaded = new UML22UMLResourceImpl(URI.createURI("shop.uml"));
			if (via == "dom")
			{
				org.w3c.dom.Document document = saved.save(null, java.util.Collections.EMPTY_MAP, null);
				// The DOM helper maps the root element back to the saved model object, linking the
				// document to what produced it.
				Assert.Same(saved.getContents().get(0), saved.getDOMHelper().getValue(document.getDocumentElement()));
				loaded.load(document, java.util.Collections.EMPTY_MAP);
			}
			else if (via == "writer")
			{
				StringBuilderWriter writer = new StringBuilderWriter();
				saved.save(writer, java.util.Collections.EMPTY_MAP);
				loaded.load(new org.xml.sax.InputSource(new java.io.StringReader(writer.text.ToString())), java.util.Collections.EMPTY_MAP);
			}
			else
			{
				saved.setUseZip(true);
				loaded.setUseZip(true);
				java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
				// Null options are accepted here, where the other routes pass an empty map.
				saved.save(bytes, null);
				// A zip archive begins with the byte 'P', so this shows the output was compressed
				// rather than written as plain XML.
				Assert.Equal((byte) 'P', bytes.toByteArray()[0]);
				loaded.load(new java.io.ByteArrayInputStream(bytes.toByteArray()), null);
			}
			AssertSameModel(loaded);
		}

		private sealed class StringBuilderWriter : java.io.Writer
		{
			public readonly System.Text.StringBuilder text = new System.Text.StringBuilder();

			/// <summary>
			/// Only this overload is overridden; java.io.Writer routes its string and
			/// single-character writes through it, so all saved text is collected.
			/// </summary>
			public override void write(char[] cbuf, int off, int len) { text.Append(cbuf, off, len); }
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ChangeInsideMarksOnlyATrackedResourceModified(bool tracked)
		{
			Resource resource = Model();
			// With tracking off, the same edit below must leave isModified false.
			resource.setTrackingModification(tracked);
			DynamicEObjectImpl order = (DynamicEObjectImpl) resource.getEObject("_order");
			order.eSet("name", "Purchase");
			Assert.Equal(tracked, resource.isModified());
		}

		[Fact]
		public void UnloadEmptiesTheResource()
		{
			Resource resource = Model();
			resource.unload();
			Assert.True(resource.getContents().isEmpty());
			Assert.False(resource.isLoaded());
			// The id table is cleared along with the contents, so the old id no longer resolves.
			Assert.Null(resource.getEObject("_order"));
		}

		[Theory]
		[InlineData("<uml:Model xmlns:uml='" + UML + "'><uml:Class")]
		[InlineData("<Model xmlns:xmi='http://www.omg.org/XMI'><general href='#/0/5'/></Model>")]
		public void MalformedInputEndsTheLoadWithItsError(string xmi)
		{
			Resource resource = new UML22UMLResourceImpl(URI.createURI("bad.uml"));
			Assert.Throws<java.io.IOException>(() => resource.load(new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xmi)), java.util.Collections.EMPTY_MAP));
			Assert.Equal(1, resource.getErrors().size());
		}
	}
}
