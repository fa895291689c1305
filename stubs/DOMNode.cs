// Stand-in for the parser's COM objects (there is no COM here): the DOM node, which hands the work
// to System.Xml. One wrapper stands for one XmlNode, so the same node comes back as the same object,
// as a COM object does; every node also answers the XSL runtime functions of IXTLRuntime.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using MSXML2;

namespace Stubs
{
    /// <summary>
    /// The HRESULTs of failing calls, and the turn of a System.Xml failure into the COMException
    /// that a failing COM call raises in managed code.
    /// </summary>
    static class HR
    {
        public const int E_FAIL = unchecked((int)0x80004005);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int E_PENDING = unchecked((int)0x8000000A);

        public static COMException Fail(string message, int hr = E_FAIL) => new COMException(message, hr);

        public static T Run<T>(Func<T> call)
        {
            try { return call(); }
            catch (ArgumentException e) { throw Fail(e.Message, E_INVALIDARG); }
            catch (Exception e) when (e is InvalidOperationException or XmlException or FormatException or InvalidCastException
                or OverflowException or System.Xml.XPath.XPathException or System.Xml.Xsl.XsltException or System.Xml.Schema.XmlSchemaException
                or System.IO.IOException or UnauthorizedAccessException or NotSupportedException)
            { throw Fail(e.Message); }
        }

        /// <summary>The name when it is an XML name; otherwise the call fails with hr.</summary>
        public static string Name(string name, int hr = E_FAIL) =>
            name != null && XmlReader.IsName(name) ? name : throw Fail("not an XML name: " + name, hr);

        public static void Run(Action call) => Run(() => { call(); return 0; });
    }

    /// <summary>
    /// A DOM node over an XmlNode. Entities and notations are plain nodes; the other kinds have
    /// their own subclasses, so a cast succeeds only where the parser's QueryInterface would.
    /// </summary>
    public class DOMNode : IXMLDOMNode, IXTLRuntime
    {
        static readonly ConditionalWeakTable<XmlNode, DOMNode> Wrappers = new();
        static int lastUniqueID;
        internal static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>Whether a VARIANT argument was left out: null, empty or missing.</summary>
        internal static bool Omitted(object value) => value is null or DBNull or System.Reflection.Missing;
        internal static readonly string[] TypeStrings = { "", "element", "attribute", "text", "cdatasection", "entityreference",
            "entity", "processinginstruction", "comment", "document", "documenttype", "documentfragment", "notation" };

        internal readonly XmlNode node;
        int uniqueId;

        internal DOMNode(XmlNode node) { this.node = node; }

        internal static DOMNode Wrap(XmlNode node) => node == null ? null : Wrappers.GetValue(node, Create);

        internal static void Register(XmlNode node, DOMNode wrapper) => Wrappers.Add(node, wrapper);

        internal static XmlNode Unwrap(object node) =>
            node is DOMNode wrapper ? wrapper.node : throw HR.Fail("not a node of this parser", HR.E_INVALIDARG);

        static DOMNode Create(XmlNode node) => node switch
        {
            XmlDocument document => new DOMDocument(document),
            XmlElement => new DOMElement(node),
            XmlAttribute => new DOMAttribute(node),
            XmlCDataSection => new DOMCDATASection(node),
            XmlComment => new DOMComment(node),
            XmlCharacterData => new DOMText(node),
            XmlProcessingInstruction or XmlDeclaration => new DOMProcessingInstruction(node),
            XmlDocumentType => new DOMDocumentType(node),
            XmlDocumentFragment => new DOMDocumentFragment(node),
            XmlEntityReference => new DOMEntityReference(node),
            _ => new DOMNode(node),
        };

        internal DOMDocument Owner => (DOMDocument)Wrap(node as XmlDocument ?? node.OwnerDocument);

        public string nodeName => node.Name;

        public object nodeValue
        {
            get => node.Value;
            set => HR.Run(() => node.Value = value == null ? null : Convert.ToString(value, Invariant));
        }

        public DOMNodeType nodeType => node.NodeType switch
        {
            XmlNodeType.XmlDeclaration => DOMNodeType.NODE_PROCESSING_INSTRUCTION,
            XmlNodeType.Whitespace or XmlNodeType.SignificantWhitespace => DOMNodeType.NODE_TEXT,
            var type => (DOMNodeType)(int)type,
        };

        public string nodeTypeString => TypeStrings[(int)nodeType];

        public IXMLDOMNode parentNode => Wrap(node.ParentNode);
        public IXMLDOMNodeList childNodes => new DOMNodeList(node.ChildNodes);
        public IXMLDOMNode firstChild => Wrap(node.FirstChild);
        public IXMLDOMNode lastChild => Wrap(node.LastChild);
        public IXMLDOMNode previousSibling => Wrap(node.PreviousSibling);
        public IXMLDOMNode nextSibling => Wrap(node.NextSibling);
        public IXMLDOMNamedNodeMap attributes => node.Attributes == null ? null : new DOMNamedNodeMap(node.Attributes);
        public IXMLDOMDocument ownerDocument => (IXMLDOMDocument)Wrap(node.OwnerDocument);

        public IXMLDOMNode insertBefore(IXMLDOMNode newChild, object refChild)
        {
            XmlNode reference = Omitted(refChild) ? null : Unwrap(refChild);
            return Wrap(HR.Run(() => node.InsertBefore(Unwrap(newChild), reference)));
        }

        public IXMLDOMNode replaceChild(IXMLDOMNode newChild, IXMLDOMNode oldChild) =>
            Wrap(HR.Run(() => node.ReplaceChild(Unwrap(newChild), Unwrap(oldChild))));

        public IXMLDOMNode removeChild(IXMLDOMNode childNode) => Wrap(HR.Run(() => node.RemoveChild(Unwrap(childNode))));

        public IXMLDOMNode appendChild(IXMLDOMNode newChild) => Wrap(HR.Run(() => node.AppendChild(Unwrap(newChild))));

        public bool hasChildNodes() => node.HasChildNodes;

        public IXMLDOMNode cloneNode(bool deep) => Wrap(node.CloneNode(deep));

        public string text
        {
            get => node.InnerText;
            set => HR.Run(() => node.InnerText = value);
        }

        public bool specified => node is not XmlAttribute attribute || attribute.Specified;
        /// <summary>An entity reference's definition is its entity in the document type; nothing else here is described.</summary>
        public IXMLDOMNode definition => Wrap(node is XmlEntityReference ? node.OwnerDocument.DocumentType?.Entities.GetNamedItem(node.Name) : null);
        /// <summary>
        /// Always true in this stub, whereas MSXML gives false for a node whose subtree is still
        /// being loaded asynchronously.
        /// </summary>
        public bool parsed => true;
        public string xml => HR.Run(() => node.OuterXml);
        public string namespaceURI => node.NamespaceURI;
        public string prefix => node.Prefix;
        public string baseName => node.Name.StartsWith('#') ? "" : node.LocalName;

        public IXMLDOMNodeList selectNodes(string queryString) =>
            new DOMNodeList(HR.Run(() => { var list = node.SelectNodes(queryString, Owner.Namespaces); _ = list.Count; return list; }));

        public IXMLDOMNode selectSingleNode(string queryString) =>
            Wrap(HR.Run(() => node.SelectSingleNode(queryString, Owner.Namespaces)));

        public string transformNode(IXMLDOMNode stylesheet) => Transforms.Run(Transforms.Compile(stylesheet), node, null);

        public void transformNodeToObject(IXMLDOMNode stylesheet, object outputObject) =>
            Transforms.Run(Transforms.Compile(stylesheet), node, outputObject ?? throw HR.Fail("no output object", HR.E_INVALIDARG));

        // Typed values: the data type names and how each reads its text and writes a value back.
        internal const string DataTypesNamespace = "urn:schemas-microsoft-com:datatypes";
        static readonly (Func<string, object> read, Func<object, string> write) AsString = (text => text, value => Convert.ToString(value, Invariant));
        static readonly (Func<string, object>, Func<object, string>) AsInt = Number<int>();
        static readonly (Func<string, object>, Func<object, string>) AsDouble = (text => double.Parse(text, Invariant), value => Convert.ToDouble(value, Invariant).ToString("R", Invariant));
        static readonly Dictionary<string, (Func<string, object> read, Func<object, string> write)> DataTypes = new()
        {
            ["int"] = AsInt,
            ["i4"] = AsInt,
            ["i8"] = Number<long>(),
            ["i1"] = Number<sbyte>(),
            ["i2"] = Number<short>(),
            ["ui1"] = Number<byte>(),
            ["ui2"] = Number<ushort>(),
            ["ui4"] = Number<uint>(),
            ["ui8"] = Number<ulong>(),
            ["fixed.14.4"] = (text => Fixed(decimal.Parse(text, Invariant)), value => Fixed(Convert.ToDecimal(value, Invariant)).ToString(Invariant)),
            ["char"] = (text => char.Parse(text), value => Convert.ToChar(value, Invariant).ToString()),
            ["uuid"] = (text => Guid.Parse(text), value => (value is Guid guid ? guid : Guid.Parse(Convert.ToString(value, Invariant))).ToString("D").ToUpperInvariant()),
            ["r8"] = AsDouble,
            ["float"] = AsDouble,
            ["number"] = AsDouble,
            ["r4"] = (text => float.Parse(text, Invariant), value => Convert.ToSingle(value, Invariant).ToString("R", Invariant)),
            ["boolean"] = (text => text == "1" || text != "0" && bool.Parse(text), value => Convert.ToBoolean(value, Invariant) ? "1" : "0"),
            ["date"] = (ReadDate, value => Convert.ToDateTime(value, Invariant).ToString("yyyy-MM-dd", Invariant)),
            ["dateTime"] = (ReadDate, value => Convert.ToDateTime(value, Invariant).ToString("yyyy-MM-ddTHH:mm:ss", Invariant)),
            ["time"] = (ReadDate, value => Convert.ToDateTime(value, Invariant).ToString("HH:mm:ss", Invariant)),
            ["dateTime.tz"] = (ReadOffset, value => Offset(value).ToString("yyyy-MM-ddTHH:mm:sszzz", Invariant)),
            ["time.tz"] = (ReadOffset, value => Offset(value).ToString("HH:mm:sszzz", Invariant)),
            ["bin.base64"] = (text => Convert.FromBase64String(text), value => Convert.ToBase64String((byte[])value)),
            ["bin.hex"] = (text => Convert.FromHexString(text), value => Convert.ToHexString((byte[])value).ToLowerInvariant()),
        };

        static DOMNode()
        {
            foreach (var name in new[] { "string", "uri", "id", "idref", "idrefs", "entity", "entities", "nmtoken", "nmtokens", "notation", "enumeration" })
                DataTypes[name] = AsString;
        }

        static object ReadDate(string text) => DateTime.Parse(text, Invariant);

        // A date and time that keeps its offset from UTC.
        static object ReadOffset(string text) => DateTimeOffset.Parse(text, Invariant);

        static DateTimeOffset Offset(object value) => value switch
        {
            DateTimeOffset offset => offset,
            DateTime date => date,
            _ => DateTimeOffset.Parse(Convert.ToString(value, Invariant), Invariant),
        };

        // An integer type: its text read in the invariant form, a value out of its range refused.
        static (Func<string, object>, Func<object, string>) Number<T>() where T : IBinaryInteger<T> =>
            (text => T.Parse(text, Invariant), value => ((T)Convert.ChangeType(value, typeof(T), Invariant)).ToString(null, Invariant));

        // fixed.14.4: at most 14 digits before the decimal point and 4 after it.
        static decimal Fixed(decimal value) =>
            decimal.Round(value, 4) == value && Math.Abs(value) < 100_000_000_000_000m ? value : throw new OverflowException(value + " does not fit fixed.14.4");

        /// <summary>The node's data type name, or null when untyped; only elements and attributes take one.</summary>
        internal virtual string DataType
        {
            get => "string";
            set => throw HR.Fail("the data type of a " + nodeTypeString + " node cannot be set");
        }

        public object get_dataType() => DataType;

        public void set_dataType(string dataTypeName)
        {
            if (dataTypeName == null || !DataTypes.ContainsKey(dataTypeName)) throw HR.Fail("unknown data type " + dataTypeName);
            DataType = dataTypeName;
        }

        public object nodeTypedValue
        {
            get
            {
                string content = text;
                if (content.Length == 0) return null;
                return HR.Run(() => DataTypes[DataType ?? "string"].read(content));
            }
            set => text = HR.Run(() => DataTypes[DataType ?? "string"].write(value));
        }

        // The XSL runtime functions.
        static XmlNode Parent(XmlNode node) => node is XmlAttribute attribute ? attribute.OwnerElement : node.ParentNode;

        static int Position(XmlNode node, bool sameName)
        {
            int position = 1;
            for (var sibling = node.PreviousSibling; sibling != null; sibling = sibling.PreviousSibling)
                if (!sameName || sibling.Name == node.Name) position++;
            return position;
        }

        public int uniqueID(IXMLDOMNode pNode)
        {
            var wrapper = Wrap(Unwrap(pNode));
            if (wrapper.uniqueId == 0) wrapper.uniqueId = Interlocked.Increment(ref lastUniqueID);
            return wrapper.uniqueId;
        }

        public int depth(IXMLDOMNode pNode)
        {
            int depth = 0;
            for (var parent = Parent(Unwrap(pNode)); parent != null && parent is not XmlDocument; parent = Parent(parent)) depth++;
            return depth;
        }

        public int childNumber(IXMLDOMNode pNode) => Position(Unwrap(pNode), true);

        public int absoluteChildNumber(IXMLDOMNode pNode) => Position(Unwrap(pNode), false);

        public int ancestorChildNumber(string bstrNodeName, IXMLDOMNode pNode)
        {
            for (var parent = Parent(Unwrap(pNode)); parent != null; parent = Parent(parent))
                if (parent.Name == bstrNodeName) return Position(parent, true);
            return 0;
        }

        public string formatIndex(int lIndex, string bstrFormat)
        {
            if (bstrFormat is "a" or "A" or "i" or "I" && lIndex < 1) throw HR.Fail("index out of range for " + bstrFormat, HR.E_INVALIDARG);
            switch (bstrFormat)
            {
                case "a":
                case "A":
                    string letters = "";
                    for (int n = lIndex; n > 0; n = (n - 1) / 26) letters = (char)(bstrFormat[0] + (n - 1) % 26) + letters;
                    return letters;
                case "i":
                case "I":
                    string roman = "";
                    int rest = lIndex;
                    int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
                    string[] numerals = { "m", "cm", "d", "cd", "c", "xc", "l", "xl", "x", "ix", "v", "iv", "i" };
                    for (int i = 0; i < values.Length; i++)
                        for (; rest >= values[i]; rest -= values[i]) roman += numerals[i];
                    return bstrFormat == "I" ? roman.ToUpperInvariant() : roman;
                case "1":
                    return lIndex.ToString(Invariant);
                default:
                    if (bstrFormat == null || bstrFormat.Length < 2 || bstrFormat[0] != '0' || bstrFormat[^1] != '1' || bstrFormat.Trim('0').Length != 1)
                        throw HR.Fail("unknown index format " + bstrFormat, HR.E_INVALIDARG);
                    return lIndex.ToString(Invariant).PadLeft(bstrFormat.Length, '0');
            }
        }

        public string formatNumber(double dblNumber, string bstrFormat) => HR.Run(() => dblNumber.ToString(bstrFormat, Invariant));

        public string formatDate(object varDate, string bstrFormat, object varDestLocale) => FormatDateTime(varDate, bstrFormat, varDestLocale);

        public string formatTime(object varTime, string bstrFormat, object varDestLocale) => FormatDateTime(varTime, bstrFormat, varDestLocale);

        // The format codes of both functions are .NET custom date and time codes; a single code is
        // marked with % so that it is not read as a standard format.
        static string FormatDateTime(object value, string format, object locale) => HR.Run(() =>
        {
            DateTime date = value is double oaDate ? DateTime.FromOADate(oaDate) : Convert.ToDateTime(value, Invariant);
            CultureInfo culture = locale switch
            {
                _ when Omitted(locale) => CultureInfo.GetCultureInfo("en-US"),
                string name => CultureInfo.GetCultureInfo(name),
                _ => CultureInfo.GetCultureInfo(Convert.ToInt32(locale, Invariant)),
            };
            return date.ToString(format.Length == 1 ? "%" + format : format, culture);
        });
    }
}
