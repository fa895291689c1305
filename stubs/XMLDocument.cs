// Stand-in for the parser's COM objects (there is no COM here): the older element object model, the
// document and its elements, which hand the work to System.Xml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using MSXML2;

namespace Stubs
{
    public class XMLDocument : IXMLDocument2, IXMLError, MSXML2.XMLDocument
    {
        readonly XmlDocument document = new();
        _xml_error lastError;

        /// <summary>
        /// Creates an element, text, comment or processing instruction (var1 is the tag name or the
        /// target, an XML name); the stand-in creates no document, DTD or other element.
        /// </summary>
        public IXMLElement2 createElement(object vType, object var1)
        {
            string name = var1 is string text ? text : null;
            XmlNode node = HR.Run(() => (XMLELEM_TYPE)Convert.ToInt32(vType, DOMNode.Invariant)) switch
            {
                XMLELEM_TYPE.XMLELEMTYPE_ELEMENT => HR.Run(() => document.CreateElement(HR.Name(name, HR.E_INVALIDARG))),
                XMLELEM_TYPE.XMLELEMTYPE_TEXT => document.CreateTextNode(""),
                XMLELEM_TYPE.XMLELEMTYPE_COMMENT => document.CreateComment(""),
                XMLELEM_TYPE.XMLELEMTYPE_PI => HR.Run(() => document.CreateProcessingInstruction(HR.Name(name, HR.E_INVALIDARG), "")),
                var type => throw HR.Fail("the stand-in does not create elements of type " + type, HR.E_INVALIDARG),
            };
            return XMLElement.Wrap(node);
        }

        /// <summary>
        /// The parser's load (the declarations in src/ do not hold it): loads a file path or URL; a
        /// load that fails throws, and GetErrorInfo then reports where.
        /// </summary>
        public void load(string strURL)
        {
            lastError = default;
            string text = HR.Run(() => File.ReadAllText(DOMDocument.FilePath(strURL)));
            try { document.LoadXml(text); }
            catch (XmlException e)
            {
                document.RemoveAll();
                string line = text.Split('\n').ElementAtOrDefault(e.LineNumber - 1)?.TrimEnd('\r') ?? "";
                string rest = line.Substring(Math.Min(Math.Max(e.LinePosition - 1, 0), line.Length));
                string found = new string(rest.TakeWhile(c => XmlConvert.IsNCNameChar(c) || c == ':').ToArray());
                lastError = new _xml_error
                {
                    _nLine = (uint)e.LineNumber,
                    _pchBuf = line,
                    _cchBuf = (uint)line.Length,
                    _ich = (uint)e.LinePosition,
                    _pszFound = found.Length > 0 ? found : rest.Substring(0, Math.Min(1, rest.Length)),
                    _pszExpected = e.Message,
                };
                throw HR.Fail(e.Message);
            }
        }

        /// <summary>
        /// The last load's error: the line and the position in it (from 1), the line's text, the name
        /// or character found there, and the parser's account of what it expected; all zero or null
        /// after a good load.
        /// </summary>
        public void GetErrorInfo(ref _xml_error pErrorReturn) => pErrorReturn = lastError;
    }

    /// <summary>An element of the older model over an element, text, comment, processing instruction or attribute.</summary>
    public class XMLElement : IXMLElement2
    {
        static readonly ConditionalWeakTable<XmlNode, XMLElement> Wrappers = new();
        XmlNode node;

        XMLElement(XmlNode node) { this.node = node; }

        internal static XMLElement Wrap(XmlNode node) => node == null ? null : Wrappers.GetValue(node, n => new XMLElement(n));

        static XmlNode Unwrap(IXMLElement2 element) =>
            element is XMLElement wrapper ? wrapper.node : throw HR.Fail("not an element of this parser", HR.E_INVALIDARG);

        /// <summary>The name of an element or attribute, the target of a processing instruction; renaming an element moves its content.</summary>
        public string tagName
        {
            get => node is XmlCharacterData ? null : node.Name;
            set
            {
                if (node is not XmlElement old) throw HR.Fail("only an element is renamed");
                var renamed = HR.Run(() => old.OwnerDocument.CreateElement(HR.Name(value, HR.E_INVALIDARG)));
                while (old.Attributes.Count > 0) renamed.Attributes.Append(old.Attributes[0]);
                while (old.FirstChild != null) renamed.AppendChild(old.FirstChild);
                old.ParentNode?.ReplaceChild(renamed, old);
                Wrappers.Remove(old);
                Wrappers.Add(renamed, this);
                node = renamed;
            }
        }

        public IXMLElement2 parent => Wrap(node.ParentNode is XmlElement parent ? parent : null);

        XmlElement Element => node as XmlElement ?? throw HR.Fail("only an element has attributes");

        public void setAttribute(string strPropertyName, object PropertyValue) =>
            HR.Run(() => Element.SetAttribute(strPropertyName, Convert.ToString(PropertyValue, DOMNode.Invariant)));

        public object getAttribute(string strPropertyName) => Element.GetAttributeNode(strPropertyName)?.Value;

        public void removeAttribute(string strPropertyName) => Element.RemoveAttribute(strPropertyName);

        public IXMLElementCollection children => new XMLElementCollection(node.ChildNodes.Cast<XmlNode>().ToList());

        public IXMLElementCollection attributes => new XMLElementCollection(node.Attributes?.Cast<XmlNode>().ToList() ?? new List<XmlNode>());

        /// <summary>The XMLELEM_TYPE number; an attribute is OTHER.</summary>
        public int type => (int)(node switch
        {
            XmlElement => XMLELEM_TYPE.XMLELEMTYPE_ELEMENT,
            XmlText => XMLELEM_TYPE.XMLELEMTYPE_TEXT,
            XmlComment => XMLELEM_TYPE.XMLELEMTYPE_COMMENT,
            XmlProcessingInstruction => XMLELEM_TYPE.XMLELEMTYPE_PI,
            _ => XMLELEM_TYPE.XMLELEMTYPE_OTHER,
        });

        public string text
        {
            get => node is XmlElement ? node.InnerText : node.Value;
            set => HR.Run(() => { if (node is XmlElement) node.InnerText = value; else node.Value = value; });
        }

        /// <summary>Inserts the child at lIndex among the children, or appends it when lIndex is -1 or past the end.</summary>
        public void addChild(IXMLElement2 pChildElem, int lIndex, int lReserved)
        {
            var child = Unwrap(pChildElem);
            var before = lIndex >= 0 && lIndex < node.ChildNodes.Count ? node.ChildNodes[lIndex] : null;
            HR.Run(() => node.InsertBefore(child, before));
        }

        public void removeChild(IXMLElement2 pChildElem) => HR.Run(() => node.RemoveChild(Unwrap(pChildElem)));
    }

    /// <summary>Children or attributes, read by index, or by name and then an index among those of that name.</summary>
    public class XMLElementCollection : IXMLElementCollection
    {
        readonly List<XmlNode> nodes;

        internal XMLElementCollection(List<XmlNode> nodes) { this.nodes = nodes; }

        public int length
        {
            get => nodes.Count;
            set => throw HR.Fail("the length is read-only");
        }

        public IEnumerator GetEnumerator() => nodes.Select(XMLElement.Wrap).GetEnumerator();

        public object item(object var1, object var2)
        {
            var named = var1 is string name ? nodes.Where(node => node.Name == name).ToList() : nodes;
            object index = var1 is string ? var2 : var1;
            int at = DOMNode.Omitted(index) ? 0 : HR.Run(() => Convert.ToInt32(index, DOMNode.Invariant));
            return at >= 0 && at < named.Count ? XMLElement.Wrap(named[at]) : null;
        }
    }
}
