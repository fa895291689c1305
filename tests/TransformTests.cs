// The transform jobs: transformNode and transformNodeToObject on nodes, and the XSL template and
// processor, through the MSXML2 interfaces on the stand-in.
using System.IO;
using System.Text;
using MSXML2;
using Xunit;
using static DOMTests;

public class TransformTests
{
    /// <summary>
    /// Wraps the string value of every i element in an item element inside one list root, and omits
    /// the XML declaration so text output matches Result exactly.
    /// </summary>
    const string Stylesheet = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>"
        + "<xsl:output omit-xml-declaration='yes'/>"
        + "<xsl:template match='/'><list><xsl:for-each select='//i'><item><xsl:value-of select='.'/></item></xsl:for-each></list></xsl:template>"
        + "</xsl:stylesheet>";
    /// <summary>
    /// Expected output for an input whose two i elements hold a and b, in document order.
    /// </summary>
    const string Result = "<list><item>a</item><item>b</item></list>";

    [Fact]
    public void NodesAreTransformedIntoTextDocumentsAndStreams()
    {
        var doc = Load("<r><i>a</i><i>b</i></r>");
        var stylesheet = Load(Stylesheet);
        Assert.Equal(Result, doc.transformNode(stylesheet));

        IXMLDOMDocument2 target = new Stubs.DOMDocument();
        doc.transformNodeToObject(stylesheet, target);
        Assert.Equal("b", Element(target, "/list/item[2]").text);

        var stream = new MemoryStream();
        doc.transformNodeToObject(stylesheet, stream);
        // Stream output may start with a UTF-8 byte order mark, so it is trimmed before comparing.
        Assert.Equal(Result, Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF'));

        // document() reads a file beside the stylesheet only where the stylesheet's AllowDocumentFunction is true.
        string folder = Directory.CreateTempSubdirectory().FullName;
        // The select is rewritten to read i elements from more.xml, resolved beside style.xsl, so
        // the result holds only c.
        File.WriteAllText(Path.Combine(folder, "style.xsl"), Stylesheet.Replace("//i", "document(\"more.xml\")//i"));
        File.WriteAllText(Path.Combine(folder, "more.xml"), "<r><i>c</i></r>");
        IXMLDOMDocument2 reading = new Stubs.DOMDocument();
        try
        {
            Assert.True(reading.load(Path.Combine(folder, "style.xsl")));
            // With the property still unset, the document() call makes the transform fail.
            Fails(E_FAIL, () => doc.transformNode(reading));
            reading.setProperty("AllowDocumentFunction", true);
            Assert.Equal("<list><item>c</item></list>", doc.transformNode(reading));
        }
        finally { Directory.Delete(folder, true); }

        // A plain string is neither a document nor a stream, so it is rejected as an output.
        Fails(E_INVALIDARG, () => doc.transformNodeToObject(stylesheet, "not an output"));
        // A document without an xsl:stylesheet root cannot act as a stylesheet.
        Fails(E_FAIL, () => doc.transformNode(Load("<not-a-stylesheet/>")));
    }

    [Fact]
    public void TemplateProcessorsTransformTheirInput()
    {
        var template = new Stubs.XSLTemplate();
        XSLTemplate30 caller = template;
        // Before any stylesheet is assigned, no processor can be created.
        Fails(E_FAIL, () => caller.createProcessor());
        template.stylesheet = Load(Stylesheet);

        var doc = Load("<r><i>a</i><i>b</i></r>");
        // Each createProcessor call yields a separate processor with its own input and output.
        IXSLProcessor first = caller.createProcessor(), second = caller.createProcessor();
        Assert.NotSame(first, second);
        first.input = doc;
        Assert.True(first.transform());
        // With no output assigned, output returns the result as text.
        Assert.Equal(Result, first.output);

        IXMLDOMDocument2 target = new Stubs.DOMDocument();
        // Assigning a document as output makes transform build its result there, and output then
        // returns that same object.
        second.output = target;
        second.input = new MemoryStream(Encoding.UTF8.GetBytes("<r><i>c</i></r>"));
        Assert.True(second.transform());
        Assert.Same(target, second.output);
        Assert.Equal("<list><item>c</item></list>", Element(target, "/list").xml);

        // A new processor with no input fails on transform.
        Fails(E_FAIL, () => caller.createProcessor().transform());
        // The unknown xsl:bogus instruction is rejected when the stylesheet is assigned, not later
        // at transform.
        Fails(E_FAIL, () => template.stylesheet = Load("<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:bogus/></xsl:stylesheet>"));
    }
}
