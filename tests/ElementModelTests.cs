// The older element object model's jobs, through IXMLDocument2, IXMLElement2, IXMLElementCollection
// and IXMLError on the stand-in.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MSXML2;
using Xunit;
using static DOMTests;

public class ElementModelTests
{
    [Fact]
    public void ElementsAreCreatedEditedAndWalked()
    {
        // The Stubs.XMLDocument object is both the factory for every element below and, later, the
        // owner of their parent links.
        XMLDocument doc = new Stubs.XMLDocument();
        var root = doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_ELEMENT, "root");
        var text = doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_TEXT);
        var comment = doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_COMMENT);
        var pi = doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_PI, "target");
        // The type property comes back as a plain int: 0 for the element, 1 for text, 2 for the
        // comment and 5 for the processing instruction.
        Assert.Equal(new[] { 0, 1, 2, 5 }, new[] { root.type, text.type, comment.type, pi.type });
        // Text elements have no tag name, and a processing instruction's target becomes its
        // tagName.
        Assert.Equal(("root", null, "target"), (root.tagName, text.tagName, pi.tagName));
        // Document, DTD and other types cannot be created at all, an element needs a name that is
        // a valid XML name, and a target may not contain a space.
        foreach (var type in new[] { XMLELEM_TYPE.XMLELEMTYPE_DOCUMENT, XMLELEM_TYPE.XMLELEMTYPE_DTD, XMLELEM_TYPE.XMLELEMTYPE_OTHER })
            Fails(E_INVALIDARG, () => doc.createElement(type, "x"));
        Fails(E_INVALIDARG, () => doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_ELEMENT));
        Fails(E_INVALIDARG, () => doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_ELEMENT, "9lives"));
        Fails(E_INVALIDARG, () => doc.createElement(XMLELEM_TYPE.XMLELEMTYPE_PI, "bad target"));

        text.text = "hello";
        comment.text = "note";
        IXMLElement2 first = doc.createElement(0, "item"), second = doc.createElement(0, "item");
        // addChild with index -1 appends; index 0 inserts at the front; index 9 lies past the end
        // and still appends, so the order becomes second, first, text, comment, which the checks
        // below rely on.
        root.addChild(first, -1, -1);
        root.addChild(text, -1, -1);
        root.addChild(second, 0, -1);
        root.addChild(comment, 9, -1);
        Assert.Same(root, first.parent);
        Assert.Null(root.parent);
        // The root's text joins the text of its text children only, so the comment's "note" is
        // left out.
        Assert.Equal("hello", root.text);

        // item by name returns the first match, item(name, n) the n-th match, and a name or index
        // past the end gives null rather than an error.
        var children = root.children;
        Assert.Equal(4, children.length);
        Assert.Same(second, children.item(0));
        Assert.Same(second, children.item("item"));
        Assert.Same(first, children.item("item", 1));
        Assert.Null(children.item("item", 2));
        Assert.Null(children.item(4));
        Assert.Equal(new[] { 0, 0, 1, 2 }, children.Cast<IXMLElement2>().Select(child => child.type));
        root.removeChild(second);
        Assert.Equal(3, root.children.length);
        Assert.Null(second.parent);

        // setAttribute takes a variant: the integer 7 is stored and read back as the string "7".
        root.setAttribute("id", 7);
        root.setAttribute("kind", "list");
        Assert.Equal("7", root.getAttribute("id"));
        var attributes = root.attributes;
        Assert.Equal(2, attributes.length);
        var kind = (IXMLElement2)attributes.item("kind");
        // Each attribute appears as an element of type OTHER, with the attribute name as tagName
        // and its value as text, listed in the order set.
        Assert.Equal(("kind", "list", (int)XMLELEM_TYPE.XMLELEMTYPE_OTHER), (kind.tagName, kind.text, kind.type));
        Assert.Equal(new[] { "id", "kind" }, attributes.Cast<IXMLElement2>().Select(a => a.tagName));
        root.removeAttribute("id");
        Assert.Null(root.getAttribute("id"));

        root.tagName = "top";
        Assert.Equal("top", root.tagName);
        // A refused rename leaves the name, the attributes and the child links as they were.
        Fails(E_INVALIDARG, () => root.tagName = "2x");
        Assert.Equal(("top", "list"), (root.tagName, root.getAttribute("kind")));
        Assert.Same(root, first.parent);
        Assert.Equal("list", root.getAttribute("kind"));
        // Text elements carry no name and no attributes, so both edits fail with E_FAIL rather
        // than E_INVALIDARG.
        Fails(E_FAIL, () => text.tagName = "renamed");
        Fails(E_FAIL, () => text.setAttribute("a", "b"));
    }

    [Fact]
    public void FailedLoadsReportWhereTheyFailed()
    {
        var doc = new Stubs.XMLDocument();
        // The same object answers as IXMLError, and GetErrorInfo copies the last load error into
        // the caller's struct.
        IXMLError errors = doc;
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        try
        {
            File.WriteAllText(path, "<r>\n  <a></b>\n</r>");
            Assert.Throws<COMException>(() => doc.load(path));
            var info = new _xml_error();
            errors.GetErrorInfo(ref info);
            Assert.Equal((2u, 8u, "  <a></b>", 9u, "b"), (info._nLine, info._ich, info._pchBuf, info._cchBuf, info._pszFound));
            Assert.Contains("'a'", info._pszExpected);

            // A file that cannot be read leaves no earlier parse error behind.
            Assert.Throws<COMException>(() => doc.load(path + ".missing"));
            errors.GetErrorInfo(ref info);
            // The whole struct comes back at its default, so no field of the earlier error
            // survives.
            Assert.Equal(default, info);

            File.WriteAllText(path, "<r><a/></r>");
            // A successful load also clears the error state.
            doc.load(path);
            errors.GetErrorInfo(ref info);
            Assert.Equal(default, info);
        }
        finally { File.Delete(path); }
    }
}
