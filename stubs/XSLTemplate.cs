// Stand-in for the parser's COM objects (there is no COM here): XSL transforms, the template and its
// processor, handing the work to System.Xml's XslCompiledTransform.
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using MSXML2;

namespace Stubs
{
    static class Transforms
    {
        // Reads the files that document() names, where the stylesheet's document allows the function.
        static readonly XmlResolver Documents = new XmlUrlResolver();

        /// <summary>Compiles the stylesheet; document() works when its document's AllowDocumentFunction is true, script never.</summary>
        internal static XslCompiledTransform Compile(IXMLDOMNode stylesheet) => HR.Run(() =>
        {
            var node = DOMNode.Unwrap(stylesheet);
            var transform = new XslCompiledTransform();
            transform.Load(node, new XsltSettings((bool)((DOMNode)stylesheet).Owner.getProperty("AllowDocumentFunction"), false), null);
            return transform;
        });

        /// <summary>
        /// Transforms input into output: a document (which then holds the result tree), a stream,
        /// or, when output is null, a text that is returned.
        /// </summary>
        internal static string Run(XslCompiledTransform transform, IXPathNavigable input, object output) => HR.Run(() =>
        {
            switch (output)
            {
                case null:
                    var text = new StringWriter();
                    using (var writer = XmlWriter.Create(text, transform.OutputSettings)) transform.Transform(input, null, writer, Documents);
                    return text.ToString();
                case DOMDocument document:
                    document.Document.LoadXml(Run(transform, input, null));
                    return null;
                case Stream stream:
                    using (var writer = XmlWriter.Create(stream, transform.OutputSettings)) transform.Transform(input, null, writer, Documents);
                    return null;
                default:
                    throw HR.Fail("the output is neither a document nor a stream", HR.E_INVALIDARG);
            }
        });
    }

    /// <summary>A compiled stylesheet that hands out processors.</summary>
    public class XSLTemplate : IXSLTemplate, MSXML2.XSLTemplate, XSLTemplate26, XSLTemplate30
    {
        IXMLDOMNode source;
        XslCompiledTransform compiled;

        /// <summary>The parser's stylesheet property (the declarations in src/ do not hold it); setting it compiles the stylesheet.</summary>
        public IXMLDOMNode stylesheet
        {
            get => source;
            set { compiled = Transforms.Compile(value); source = value; }
        }

        public IXSLProcessor createProcessor() =>
            new XSLProcessor(compiled ?? throw HR.Fail("the template has no stylesheet"));
    }

    /// <summary>Runs a template's stylesheet on its input, a DOM node or a stream.</summary>
    public class XSLProcessor : IXSLProcessor
    {
        readonly XslCompiledTransform compiled;
        object target;
        string result;

        internal XSLProcessor(XslCompiledTransform compiled) { this.compiled = compiled; }

        public object input { set; get; }

        /// <summary>A document or stream to write to; when none was set, reading it returns the result text.</summary>
        public object output
        {
            set => target = value;
            get => target ?? result;
        }

        public bool transform()
        {
            IXPathNavigable source = input switch
            {
                Stream stream => new XPathDocument(stream),
                null => throw HR.Fail("the processor has no input"),
                _ => DOMNode.Unwrap(input),
            };
            result = Transforms.Run(compiled, source, target);
            return true;
        }
    }
}
