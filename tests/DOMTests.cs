// The DOM jobs, through the MSXML2 interfaces on the stand-in document, as a Windows caller uses
// the COM objects: one test a job, then the rules and error paths they rest on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MSXML2;
using Xunit;

/// <summary>
/// Each test drives the document class only through the MSXML2 interfaces and checks both the
/// results and the HRESULT that a refused call carries.
/// </summary>
public class DOMTests
{
    /// <summary>
    /// These are the standard COM codes E_FAIL and E_INVALIDARG. Written in hex, each literal is a
    /// uint above int.MaxValue, so converting it to int in a constant needs unchecked. Fails
    /// compares them with COMException.ErrorCode.
    /// </summary>
    internal const int E_FAIL = unchecked((int)0x80004005), E_INVALIDARG = unchecked((int)0x80070057);

    /// <summary>
    /// Properties are set before loadXML because they govern that parse. By default ProhibitDTD is
    /// true (see the property test), so a DOCTYPE needs allowDtd. The assert makes a test fail at
    /// the load rather than at a later null node.
    /// </summary>
    internal static IXMLDOMDocument2 Load(string xml, bool allowDtd = false, bool validateOnParse = true)
    {
        IXMLDOMDocument2 doc = new Stubs.DOMDocument();
        if (allowDtd) doc.setProperty("ProhibitDTD", false);
        if (!validateOnParse) doc.setProperty("ValidateOnParse", false);
        Assert.True(doc.loadXML(xml));
        return doc;
    }

    /// <summary>
    /// selectSingleNode gives null when nothing matches, and the cast passes that null through. A
    /// match that is not an element throws InvalidCastException instead.
    /// </summary>
    internal static IXMLDOMElement Element(IXMLDOMNode context, string xpath) => (IXMLDOMElement)context.selectSingleNode(xpath);

    /// <summary>
    /// xUnit's Assert.Throws demands exactly COMException, not a subclass. Its ErrorCode must then
    /// equal the expected HRESULT.
    /// </summary>
    internal static void Fails(int hresult, Action call) => Assert.Equal(hresult, Assert.Throws<COMException>(call).ErrorCode);

    [Fact]
    public void DocumentLoadsSavesCreatesAndFindsNodes()
    {
        IXMLDOMDocument2 doc = new Stubs.DOMDocument();
        // The unclosed i makes the text malformed. loadXML reports this by returning false rather
        // than throwing, and the document is left with no root.
        Assert.False(doc.loadXML("<r><i></r>"));
        Assert.Null(doc.selectSingleNode("/*"));
        // A fresh GUID name in the temp folder names a file that does not exist, so load returns
        // false.
        Assert.False(doc.load(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));

        // ValidateOnParse refuses a document that breaks its DTD, its inline schema or the schemas.
        var checkedDoc = new Stubs.DOMDocument();
        // The same object is used through IXMLDOMDocument2 for loading. checkedDoc keeps the class
        // type so that its schemas property can be set further down.
        IXMLDOMDocument2 caller = checkedDoc;
        caller.setProperty("ProhibitDTD", false);
        // The DTD declares r EMPTY, so the child x breaks it and the load is refused.
        Assert.False(caller.loadXML("<!DOCTYPE r [<!ELEMENT r EMPTY>]><r><x/></r>"));
        Assert.Null(caller.selectSingleNode("/*"));
        const string inline = "<r><xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:i'><xs:element name='n' type='xs:int'/></xs:schema><i:n xmlns:i='urn:i'>x</i:n></r>";
        Assert.True(caller.loadXML(inline));
        caller.setProperty("UseInlineSchema", true);
        // The inline schema types i:n as int, and its content x is not an int. The document loads
        // until UseInlineSchema is turned on; then the load fails.
        Assert.False(caller.loadXML(inline));
        checkedDoc.schemas = new Stubs.XMLSchemaCache();
        // The schema has no targetNamespace, so it is added under "", the no-namespace key. Its
        // element n accepts only int content.
        checkedDoc.schemas.add("", Load("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='n' type='xs:int'/></xs:schema>"));
        Assert.False(caller.loadXML("<n>x</n>"));
        Assert.True(caller.loadXML("<n>1</n>"));
        caller.setProperty("ValidateOnParse", false);
        // With ValidateOnParse off, all three documents that were refused above now load.
        Assert.True(caller.loadXML("<!DOCTYPE r [<!ELEMENT r EMPTY>]><r><x/></r>"));
        Assert.True(caller.loadXML("<n>x</n>"));
        Assert.True(caller.loadXML(inline));

        // MaxElementDepth and MaxXMLSize (kilobytes) refuse a deeper or larger document; 0 is no limit.
        caller.setProperty("MaxElementDepth", 2);
        // With a limit of 2, a>b is accepted and a>b>c, three levels deep, is refused.
        Assert.True(caller.loadXML("<a><b/></a>"));
        Assert.False(caller.loadXML("<a><b><c/></b></a>"));
        caller.setProperty("MaxElementDepth", 0);
        // Three hundred nested elements exceed the default limit of 256 that the property test
        // reads, but 0 lifts the limit.
        Assert.True(caller.loadXML(string.Concat(Enumerable.Repeat("<a>", 300)) + string.Concat(Enumerable.Repeat("</a>", 300))));
        caller.setProperty("MaxXMLSize", 1);
        // At 1 kilobyte (1024), "<a>" plus 1000 x plus "</a>" is 1007 characters and loads. With
        // 1024 x the text is 1031 characters and is refused.
        Assert.True(caller.loadXML("<a>" + new string('x', 1000) + "</a>"));
        Assert.False(caller.loadXML("<a>" + new string('x', 1024) + "</a>"));

        // The ATTLIST types id as an ID, which is what lets nodeFromID find the element. allowDtd
        // is needed because DTDs are prohibited by default.
        doc = Load("<!DOCTYPE r [<!ELEMENT r ANY><!ELEMENT i ANY><!ELEMENT j ANY><!ATTLIST i id ID #IMPLIED>]><r><i id='x1'/><i/><j/></r>", allowDtd: true);
        Assert.Equal(2, doc.getElementsByTagName("i").length);
        // "*" matches every element: r, two i and j, four in all.
        Assert.Equal(4, doc.getElementsByTagName("*").length);
        // Assert.Same checks that two different lookups return the very same node object, not
        // merely equal ones.
        Assert.Same(doc.selectSingleNode("/r/i[1]"), doc.nodeFromID("x1"));
        Assert.Null(doc.nodeFromID("none"));
        // abort on an already loaded document has no assertion after it; the call only must not
        // throw.
        doc.abort();

        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        try
        {
            doc.save(path);
            IXMLDOMDocument2 fromFile = new Stubs.DOMDocument();
            // The document being saved came from text with a DOCTYPE, so the reader allows DTDs.
            // Only the /r subtrees are compared.
            fromFile.setProperty("ProhibitDTD", false);
            Assert.True(fromFile.load(path));
            Assert.Equal(Element(doc, "/r").xml, Element(fromFile, "/r").xml);
        }
        finally { File.Delete(path); }
        IXMLDOMDocument2 copy = new Stubs.DOMDocument();
        // save also accepts another document as its target. The expected text shows the
        // serializer's double quotes and its " />" for empty elements.
        doc.save(copy);
        Assert.Equal("<r><i id=\"x1\" /><i /><j /></r>", Element(copy, "/r").xml);

        var root = Element(doc, "/r");
        root.appendChild(doc.createElement("e"));
        root.appendChild(doc.createTextNode("t"));
        root.appendChild(doc.createComment("c"));
        root.appendChild(doc.createCDATASection("<d>"));
        root.appendChild(doc.createProcessingInstruction("pi", "p"));
        // The empty fragment adds no children, and the attribute created without a value
        // serializes as a="". The entity reference is checked for its type only and never
        // appended.
        root.appendChild(doc.createDocumentFragment());
        root.setAttributeNode(doc.createAttribute("a"));
        Assert.Equal(DOMNodeType.NODE_ENTITY_REFERENCE, ((IXTLRuntime)doc.createEntityReference("ent")).nodeType);
        Assert.Equal("<r a=\"\"><i id=\"x1\" /><i /><j /><e />t<!--c--><![CDATA[<d>]]><?pi p?></r>", root.xml);

        var byNumber = (IXMLDOMElement)doc.createNode(1, "n:e", "urn:n");
        // createNode takes the node type as a number or as its type string; both give the same
        // element, with prefix n bound to urn:n.
        var byName = (IXMLDOMElement)doc.createNode("element", "n:e", "urn:n");
        Assert.Equal(("n:e", "urn:n"), (byNumber.nodeName, byNumber.namespaceURI));
        Assert.Equal(byNumber.xml, byName.xml);
        // A processing instruction needs no namespace, so null is passed, and its name becomes the
        // target.
        Assert.Equal("target", ((IXMLDOMProcessingInstruction)doc.createNode("processinginstruction", "target", null)).target);
        Assert.IsAssignableFrom<IXMLDOMComment>(doc.createNode(DOMNodeType.NODE_COMMENT, null, null));
    }

    [Fact]
    public void TreeIsEditedAndWalked()
    {
        var doc = Load("<r><a/><b/><c/></r>");
        var r = Element(doc, "/r");
        var a = (IXMLDOMElement)r.firstChild;
        var c = (IXMLDOMElement)r.lastChild;
        var b = (IXMLDOMElement)a.nextSibling;
        Assert.Same(b, c.previousSibling);
        Assert.Same(r, a.parentNode);
        Assert.Same(doc, a.ownerDocument);
        Assert.True(r.hasChildNodes());
        Assert.False(a.hasChildNodes());

        var x = doc.createElement("x");
        // insertBefore returns the inserted node. A null reference node appends, so z goes to the
        // end.
        Assert.Same(x, r.insertBefore(x, b));
        r.insertBefore(doc.createElement("z"), null);
        Assert.Equal("axbcz", string.Concat(r.childNodes.Cast<IXMLDOMElement>().Select(e => e.nodeName)));
        // After the replace the order is a x y c z; removing c gives a x y z. Appending the
        // existing a then moves it to the end rather than copying it, which gives xyza.
        Assert.Same(b, r.replaceChild(doc.createElement("y"), b));
        Assert.Same(c, r.removeChild(c));
        Assert.Null(c.parentNode);
        r.appendChild(a);
        Assert.Equal("xyza", string.Concat(r.childNodes.Cast<IXMLDOMElement>().Select(e => e.nodeName)));

        a.appendChild(doc.createTextNode("t"));
        Assert.Equal("<a>t</a>", ((IXMLDOMElement)a.cloneNode(true)).xml);
        var shallow = (IXMLDOMElement)a.cloneNode(false);
        // A shallow clone drops the text child and has no parent. It serializes as an empty start
        // and end tag, not as "<a />".
        Assert.Equal("<a></a>", shallow.xml);
        Assert.Null(shallow.parentNode);

        var n = Load("<p:e xmlns:p='urn:p'>some <i>text</i></p:e>");
        var e = Element(n, "/*");
        Assert.Equal(("p:e", "p", "e", "urn:p"), (e.nodeName, e.prefix, e.baseName, e.namespaceURI));
        Assert.Equal((DOMNodeType.NODE_ELEMENT, "element", null), (e.nodeType, e.nodeTypeString, e.nodeValue));
        // text joins the text of all descendants: "some " and "text".
        Assert.Equal("some text", e.text);
        var t = (IXMLDOMText)e.firstChild;
        Assert.Equal(("#text", "some ", "text"), (t.nodeName, t.nodeValue, t.nodeTypeString));
        t.nodeValue = "new ";
        Assert.Equal("<p:e xmlns:p=\"urn:p\">new <i>text</i></p:e>", e.xml);
        // Setting text replaces every child, the i element included, with a single text node.
        e.text = "plain";
        Assert.Equal(1, e.childNodes.length);
    }

    [Fact]
    public void ElementAttributesAreReadWrittenAndNormalized()
    {
        var doc = Load("<r a='1' b='2'/>");
        var r = Element(doc, "/r");
        Assert.Equal("1", r.getAttribute("a"));
        // A missing attribute reads as null, not as "". setAttribute turns the int 3 into "3".
        Assert.Null(r.getAttribute("none"));
        r.setAttribute("c", 3);
        r.removeAttribute("b");
        Assert.Equal("<r a=\"1\" c=\"3\" />", r.xml);

        var a = r.getAttributeNode("a");
        Assert.Equal(("a", "1", DOMNodeType.NODE_ATTRIBUTE), (a.name, a.value, a.nodeType));
        a.value = "one";
        Assert.Equal("one", r.getAttribute("a"));
        var replacement = doc.createAttribute("a");
        replacement.value = "uno";
        // Replacing an attribute of the same name returns the old node object. Adding a new name
        // returns null.
        Assert.Same(a, r.setAttributeNode(replacement));
        Assert.Null(r.setAttributeNode(doc.createAttribute("d")));
        Assert.Same(replacement, r.removeAttributeNode(replacement));
        Assert.Null(r.getAttributeNode("a"));
        // The replacement is no longer attached, so removing it again is an invalid argument.
        Fails(E_INVALIDARG, () => r.removeAttributeNode(replacement));

        var map = r.attributes;
        // The attributes are now c and d. The replacement took a's place and was then removed, so
        // index 0 is c and index 2 is past the end, giving null.
        Assert.Equal(2, map.length);
        Assert.Equal("c", ((IXMLDOMAttribute)map[0]).name);
        Assert.Equal("3", ((IXMLDOMAttribute)map.getNamedItem("c")).value);
        Assert.Null(map.getNamedItem("none"));
        Assert.Null(map[2]);

        r.appendChild(doc.createTextNode("a"));
        r.appendChild(doc.createTextNode("b"));
        // normalize merges the adjacent text nodes "a" and "b" into one node, "ab".
        r.normalize();
        Assert.Equal("ab", ((IXMLDOMText)r.firstChild).data);
        Assert.Equal(1, r.childNodes.length);
    }

    [Fact]
    public void CharacterDataIsEditedOnTextCommentAndCDATA()
    {
        var doc = Load("<r>abcdef<!--abcdef--><![CDATA[abcdef]]></r>");
        // The same edits run on the text, comment and CDATA children, since all three share
        // IXMLDOMCharacterData.
        foreach (IXMLDOMCharacterData node in Element(doc, "/r").childNodes)
        {
            Assert.Equal(("abcdef", 6), (node.data, node.length));
            // A count past the end is clipped: from offset 2, "abcdef" gives "cdef".
            Assert.Equal("cdef", node.substringData(2, 10));
            node.appendData("g");
            node.insertData(3, "XY");
            Assert.Equal("abcXYdefg", node.data);
            node.deleteData(3, 2);
            // abcdefg becomes abcXYdefg, then deleting 2 at offset 3 restores abcdefg. Replacing
            // 100 characters from offset 1 clips to the end and leaves "aX".
            node.replaceData(1, 100, "X");
            Assert.Equal("aX", node.data);
            node.data = "new";
            Assert.Equal("new", node.text);
            // After data is set to "new" the length is 3, so offset 4 is out of range, and so is
            // the negative offset. All three calls fail with E_INVALIDARG.
            Fails(E_INVALIDARG, () => node.substringData(4, 1));
            Fails(E_INVALIDARG, () => node.insertData(4, "x"));
            Fails(E_INVALIDARG, () => node.deleteData(-1, 1));
        }
        Assert.Equal("<r>new<!--new--><![CDATA[new]]></r>", Element(doc, "/r").xml);
    }

    [Fact]
    public void OtherNodeKindsAreReadAndUsed()
    {
        var doc = Load("<?xml version='1.0'?><!DOCTYPE r [<!ELEMENT r ANY><!ENTITY e 'entity text'><!NOTATION n SYSTEM 'viewer.exe'>]><?job run fast?><r/>", allowDtd: true);
        var pi = (IXMLDOMProcessingInstruction)doc.selectSingleNode("/processing-instruction('job')");
        // The PI is found by its target through XPath. Its data is everything after the target.
        Assert.Equal(("job", "run fast", "processinginstruction"), (pi.target, pi.data, pi.nodeTypeString));
        pi.data = "run slow";
        Assert.Equal("<?job run slow?>", pi.xml);

        var type = doc.doctype;
        Assert.Equal(("r", DOMNodeType.NODE_DOCUMENT_TYPE), (type.name, type.nodeType));
        Assert.Equal(1, type.entities.length);
        // The entity's text is its replacement text. The notation is the only entry in notations,
        // at index 0.
        Assert.Equal("entity text", ((IXTLRuntime)type.entities.getNamedItem("e")).text);
        Assert.Equal("n", ((IXTLRuntime)type.notations[0]).nodeName);
        Assert.Null(Load("<r/>").doctype);

        var r = Element(doc, "/r");
        var reference = doc.createEntityReference("e");
        r.appendChild(reference);
        // The appended entity reference takes its name and expands to the declared text.
        // definition returns the same object as the doctype's entity, and an element has none.
        Assert.Equal(("e", "entity text"), (reference.nodeName, reference.text));
        Assert.Same(type.entities.getNamedItem("e"), reference.definition);
        Assert.Null(r.definition);

        var fragment = doc.createDocumentFragment();
        fragment.appendChild(doc.createElement("a"));
        fragment.appendChild(doc.createElement("b"));
        Assert.Equal(DOMNodeType.NODE_DOCUMENT_FRAGMENT, fragment.nodeType);
        // Inserting a fragment moves its children into r before the reference and leaves the
        // fragment empty. The reference serializes as &e;.
        r.insertBefore(fragment, reference);
        Assert.Equal("<r><a /><b />&e;</r>", r.xml);
        Assert.False(fragment.hasChildNodes());

        var implementation = doc.implementation;
        Assert.True(implementation.hasFeature("ms-dom", "1.0"));
        // A null or empty version matches any version of a known feature. An explicit "2.0" does
        // not, and neither does an unknown feature.
        Assert.True(implementation.hasFeature("XML", null));
        Assert.True(implementation.hasFeature("DOM", ""));
        Assert.False(implementation.hasFeature("XML", "2.0"));
        Assert.False(implementation.hasFeature("HTML", "1.0"));
    }

    [Fact]
    public void QueriesSelectWithXPathAndDeclaredPrefixes()
    {
        var doc = Load("<r xmlns:x='urn:x'><x:i n='1'/><x:i n='2'/><j/></r>");
        Assert.Equal("XPath", doc.getProperty("SelectionLanguage"));
        Assert.Equal(true, doc.getProperty("ProhibitDTD"));
        Assert.Equal(256, doc.getProperty("MaxElementDepth"));
        // The prefix a is bound to urn:x here, while the document writes x. Queries match by
        // namespace URI, so //a:i finds both x:i elements. getProperty returns the declaration
        // string as it was set.
        doc.setProperty("SelectionNamespaces", "xmlns:a='urn:x' xmlns:b='urn:b'");
        Assert.Equal("xmlns:a='urn:x' xmlns:b='urn:b'", doc.getProperty("SelectionNamespaces"));

        var list = doc.selectNodes("//a:i");
        Assert.Equal(2, list.length);
        Assert.Equal("2", ((IXMLDOMElement)list[1]).getAttribute("n"));
        Assert.Null(list[2]);
        // nextNode keeps its own cursor apart from indexing: it returns each item in order, then
        // null, and reset starts it over.
        Assert.Same(list[0], list.nextNode());
        Assert.Same(list[1], list.nextNode());
        Assert.Null(list.nextNode());
        list.reset();
        Assert.Same(list[0], list.nextNode());

        var r = Element(doc, "/r");
        // Relative paths evaluated from r use the same SelectionNamespaces, so a: works there too.
        Assert.Equal("2", Element(r, "a:i[@n=2]").getAttribute("n"));
        Assert.Equal(1, r.selectNodes("j").length);
        Assert.Null(r.selectSingleNode("none"));

        doc.setProperty("NewParser", true);
        Assert.Equal(true, doc.getProperty("NewParser"));
        // NewParser is accepted and stored. MultipleErrorMessages, NormalizeAttributeValues and
        // AllowXsltScript are refused with E_FAIL.
        Fails(E_FAIL, () => doc.setProperty("MultipleErrorMessages", true));
        Fails(E_FAIL, () => doc.getProperty("NormalizeAttributeValues"));
        Fails(E_FAIL, () => doc.setProperty("AllowXsltScript", true));
        // Property names are case-sensitive, and only XPath is accepted as the selection language.
        Fails(E_FAIL, () => doc.setProperty("selectionlanguage", "XPath"));
        Fails(E_FAIL, () => doc.getProperty("Unknown"));
        Fails(E_FAIL, () => doc.setProperty("SelectionLanguage", "XSLPattern"));
        // MaxXMLSize needs a number. SelectionNamespaces needs xmlns:prefix declarations, and a
        // query may use only declared prefixes and valid syntax.
        Fails(E_FAIL, () => doc.setProperty("MaxXMLSize", "many"));
        Fails(E_FAIL, () => doc.setProperty("SelectionNamespaces", "a='urn:a'"));
        Fails(E_FAIL, () => doc.selectNodes("//c:i"));
        Fails(E_FAIL, () => doc.selectNodes("//["));
    }

    [Fact]
    public void TypedValuesFollowTheDataType()
    {
        var doc = Load("<r><n>42</n><f>2.5</f><b>1</b><d>2024-05-06</d><x>414243</x><s>text</s><e/><u1>200</u1><u2>65535</u2><u4>4000000000</u4>"
            + "<u8>18000000000000000000</u8><i1>-128</i1><i2>12</i2><fx>3.1416</fx><c>x</c><g>0f8fad5b-d9cb-469f-a165-70867728950e</g>"
            + "<dz>2024-05-06T07:08:09+02:00</dz><tz>07:08:09-05:00</tz><big>300</big></r>");
        var n = Element(doc, "/r/n");
        // With no data type the typed value is the plain string "42".
        Assert.Null(n.get_dataType());
        Assert.Equal("42", n.nodeTypedValue);
        n.set_dataType("int");
        Assert.Equal("int", n.get_dataType());
        Assert.Equal(42, n.nodeTypedValue);
        // Setting a type writes a dt:dt attribute and declares the dt namespace on the element
        // itself.
        Assert.Equal("<n xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"int\">42</n>", n.xml);
        n.nodeTypedValue = 7L;
        Assert.Equal("7", n.text);
        // Writing the long 7 stores its text form. "seven" cannot be read as an int, so it is
        // refused.
        Fails(E_FAIL, () => n.nodeTypedValue = "seven");

        // Each entry pairs a type name with the CLR value expected back. The empty e element reads
        // as null under i8, and bin.hex turns each two hex digits into one byte.
        var values = new Dictionary<string, (string type, object value)>
        {
            ["f"] = ("r8", 2.5), ["b"] = ("boolean", true), ["d"] = ("date", new DateTime(2024, 5, 6)),
            ["x"] = ("bin.hex", new byte[] { 0x41, 0x42, 0x43 }), ["s"] = ("string", "text"), ["e"] = ("i8", null),
            ["u1"] = ("ui1", (byte)200), ["u2"] = ("ui2", ushort.MaxValue), ["u4"] = ("ui4", 4000000000u), ["u8"] = ("ui8", 18000000000000000000ul),
            ["i1"] = ("i1", sbyte.MinValue), ["i2"] = ("i2", (short)12), ["fx"] = ("fixed.14.4", 3.1416m), ["c"] = ("char", 'x'),
            ["g"] = ("uuid", new Guid("0f8fad5b-d9cb-469f-a165-70867728950e")),
            ["dz"] = ("dateTime.tz", new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(2))),
        };
        foreach (var (name, (type, value)) in values)
        {
            var e = Element(doc, "/r/" + name);
            e.set_dataType(type);
            Assert.Equal(value, e.nodeTypedValue);
        }
        var b = Element(doc, "/r/b");
        b.nodeTypedValue = false;
        // A boolean is written as "0" or "1", not as "false" or "true".
        Assert.Equal("0", b.text);
        var x = Element(doc, "/r/x");
        x.set_dataType("bin.base64");
        x.nodeTypedValue = new byte[] { 1, 2, 3 };
        // Under bin.base64 the three bytes 1, 2, 3 encode to the four characters AQID.
        Assert.Equal("AQID", x.text);

        // A value out of its type's range is refused, read or written; a time keeps its offset.
        var big = Element(doc, "/r/big");
        big.set_dataType("ui1");
        // ui1 holds 0 to 255, so reading 300 fails. fixed.14.4 allows four fraction digits, so
        // 1.23456 with five is refused.
        Fails(E_FAIL, () => _ = big.nodeTypedValue);
        var fx = Element(doc, "/r/fx");
        Fails(E_FAIL, () => fx.nodeTypedValue = 1.23456m);
        var tz = Element(doc, "/r/tz");
        tz.set_dataType("time.tz");
        // A time.tz value keeps the offset in the text. Writing one stores only the time and
        // offset, so the date is dropped.
        Assert.Equal(TimeSpan.FromHours(-5), ((DateTimeOffset)tz.nodeTypedValue).Offset);
        tz.nodeTypedValue = new DateTimeOffset(2024, 5, 6, 10, 11, 12, TimeSpan.FromHours(1));
        Assert.Equal("10:11:12+01:00", tz.text);

        var attribute = doc.createAttribute("a");
        attribute.set_dataType("i4");
        // A typed attribute accepts the string "12", stores it as text and reads it back as the
        // int 12.
        attribute.nodeTypedValue = "12";
        Assert.Equal("12", attribute.value);
        Assert.Equal(12, attribute.nodeTypedValue);

        var text = (IXMLDOMText)n.firstChild;
        Assert.Equal("string", text.get_dataType());
        // A text node reports the type string and refuses a new type. The unknown type name
        // integer is refused too.
        Fails(E_FAIL, () => text.set_dataType("int"));
        Fails(E_FAIL, () => n.set_dataType("integer"));
    }

    [Fact]
    public void XslRuntimeFunctionsNumberAndFormat()
    {
        var doc = Load("<r><s/><c/><s><c/><p><c/><c/></p></s></r>");
        var rt = (IXTLRuntime)doc.selectSingleNode("/r");
        var deep = doc.selectSingleNode("/r/s[2]/p/c[2]");
        var second = doc.selectSingleNode("/r/s[2]");
        Assert.Equal(0, rt.depth(rt));
        // Depth counts from the document element, which is 0: r, s, p, c puts the deep c at 3.
        Assert.Equal(3, rt.depth(deep));
        Assert.Equal(2, rt.childNumber(deep));
        // childNumber counts same-named siblings, so the second s is 2. absoluteChildNumber counts
        // all element siblings (s, c, s), which makes it 3.
        Assert.Equal(2, rt.childNumber(second));
        Assert.Equal(3, rt.absoluteChildNumber(second));
        // ancestorChildNumber takes the childNumber of the nearest ancestor named s, here 2. With
        // no such ancestor it gives 0.
        Assert.Equal(2, rt.ancestorChildNumber("s", deep));
        Assert.Equal(0, rt.ancestorChildNumber("none", deep));
        // uniqueID depends on the node passed in, not on the node the call is made on.
        Assert.Equal(rt.uniqueID(deep), ((IXTLRuntime)deep).uniqueID(doc.selectSingleNode("/r/s[2]/p/c[2]")));
        Assert.NotEqual(rt.uniqueID(deep), rt.uniqueID(second));

        Assert.Equal(new[] { "7", "007", "g", "AB", "xiv", "MCMXCIX" },
            new[] { rt.formatIndex(7, "1"), rt.formatIndex(7, "001"), rt.formatIndex(7, "a"), rt.formatIndex(28, "A"), rt.formatIndex(14, "i"), rt.formatIndex(1999, "I") });
        Assert.Equal("1,234.50", rt.formatNumber(1234.5, "#,##0.00"));
        // A % multiplies by 100, so 0.12 gives 12%. In the exponent pattern 1500 becomes 1.5 times
        // ten to the third.
        Assert.Equal("12%", rt.formatNumber(0.12, "0%"));
        Assert.Equal("1.5E+003", rt.formatNumber(1500, "0.0E+000"));
        var date = new DateTime(2024, 3, 5, 14, 7, 9);
        Assert.Equal("Tuesday, March 05, 2024", rt.formatDate(date, "dddd, MMMM dd, yyyy"));
        Assert.Equal("3/5/24", rt.formatDate(date, "M/d/yy"));
        // A lone M is expected to give the month number 3. The optional third argument picks the
        // locale.
        Assert.Equal("3", rt.formatDate(date, "M"));
        Assert.Equal("mars", rt.formatDate(date, "MMMM", "fr-FR"));
        // hh is the 12-hour hour 02, H the 24-hour 14, and t the first letter of PM.
        Assert.Equal("02:07:09 PM 14 P", rt.formatTime(date, "hh:mm:ss tt H t"));
        Fails(E_INVALIDARG, () => rt.formatIndex(3, "x"));
        // x is no known index format, and 0 has no Roman numeral, so both fail with E_INVALIDARG.
        Fails(E_INVALIDARG, () => rt.formatIndex(0, "i"));
    }

    [Fact]
    public void LoadsRaiseTheDocumentEvents()
    {
        var doc = new Stubs.DOMDocument();
        var events = new List<string>();
        XMLDOMDocumentEvents_Event source = doc;
        // The handler reads readyState at the moment each event fires, so the log records the
        // state sequence.
        source.onreadystatechange += () => events.Add("state " + doc.readyState);
        source.ondataavailable += () => events.Add("data");
        IXMLDOMDocument2 caller = doc;
        Assert.True(caller.loadXML("<r/>"));
        Assert.Equal(new[] { "state 1", "data", "state 2", "state 3", "state 4" }, events);
        events.Clear();
        Assert.False(caller.loadXML("<r>"));
        // A load that fails still runs through every state and the data event, in the same order.
        Assert.Equal(new[] { "state 1", "data", "state 2", "state 3", "state 4" }, events);
    }

    [Fact]
    public void NodesKeepTheirIdentityAndTheirKind()
    {
        var doc = Load("<r>t<![CDATA[c]]><!--m--></r>");
        // The parent reached from a text node is the same object that selectSingleNode returns for
        // /r.
        Assert.Same(doc.selectSingleNode("/r"), ((IXMLDOMText)Element(doc, "/r").childNodes[0]).parentNode);
        var text = doc.selectSingleNode("/r/text()[1]");
        Assert.IsAssignableFrom<IXMLDOMText>(text);
        Assert.False(text is IXMLDOMElement || text is IXMLDOMComment);
        var cdata = Element(doc, "/r").childNodes[1];
        // A CDATA section is also a text node, while a comment is not.
        Assert.True(cdata is IXMLDOMCDATASection && cdata is IXMLDOMText);
        Assert.Equal("cdatasection", ((IXTLRuntime)cdata).nodeTypeString);
        Assert.True(Element(doc, "/r").lastChild is IXMLDOMComment and not IXMLDOMText);
    }

    [Fact]
    public void FailingCallsThrowTheirHResult()
    {
        var doc = Load("<r><a/></r>");
        var r = Element(doc, "/r");
        var other = Load("<o/>");
        Fails(E_INVALIDARG, () => r.removeChild(doc.createElement("stranger")));
        // A node from another document cannot be appended directly, and neither can a node into
        // itself.
        Fails(E_INVALIDARG, () => r.appendChild(other.selectSingleNode("/o")));
        Fails(E_INVALIDARG, () => r.appendChild(r));
        Fails(E_FAIL, () => r.nodeValue = "x");
        // createNode refuses node type 9, the DOM's document type number, and the name notation.
        Fails(E_INVALIDARG, () => doc.createNode(9, "d", null));
        Fails(E_INVALIDARG, () => doc.createNode("notation", "n", null));
        // A name may not start with a digit and a PI target may not contain a space. Saving to a
        // folder path also fails, all with E_FAIL.
        Fails(E_FAIL, () => doc.createElement("9volt"));
        Fails(E_FAIL, () => doc.createAttribute("9volt"));
        Fails(E_FAIL, () => r.setAttribute("9volt", "v"));
        Fails(E_FAIL, () => doc.createProcessingInstruction("bad target", "d"));
        Fails(E_FAIL, () => doc.createEntityReference("9volt"));
        Fails(E_FAIL, () => doc.save(Path.GetTempPath()));
        // A comment containing "--" is refused with E_INVALIDARG, either when it is created or
        // when it is serialized.
        Fails(E_INVALIDARG, () => _ = doc.createComment("a--b").xml);

        IXMLDOMDocument2 strict = new Stubs.DOMDocument();
        // A new document prohibits DTDs, so any DOCTYPE makes the load fail.
        Assert.False(strict.loadXML("<!DOCTYPE r [<!ENTITY e 'x'>]><r/>"));
    }
}
