// Stand-in for the parser's COM objects (there is no COM here): the DOM document, over a
// System.Xml XmlDocument, to which it hands the work. A caller creates it once
// (IXMLDOMDocument2 doc = new Stubs.DOMDocument();) and then uses only the MSXML2 interfaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using MSXML2;

namespace Stubs
{
    public class DOMDocument : DOMNode, IXMLDOMDocument2, XMLDOMDocumentEvents_Event
    {
        // The documented properties with their defaults; the value's type is the property's type. NewParser,
        // ServerHTTPRequest and ForcedResync change nothing that a caller of the stand-in sees. MultipleErrorMessages
        // (whose errors the declarations give no way to read) and NormalizeAttributeValues (System.Xml always
        // normalizes) are refused as unknown names, and AllowXsltScript only as false: no script runs here.
        static readonly Dictionary<string, object> DefaultProperties = new()
        {
            ["SelectionLanguage"] = "XPath", ["SelectionNamespaces"] = "", ["ProhibitDTD"] = true, ["ResolveExternals"] = false,
            ["ValidateOnParse"] = true, ["NewParser"] = false, ["ServerHTTPRequest"] = false, ["MaxXMLSize"] = 0,
            ["MaxElementDepth"] = 256, ["AllowDocumentFunction"] = false, ["AllowXsltScript"] = false, ["UseInlineSchema"] = false,
            ["ForcedResync"] = true, ["PopulateElementDefaultValues"] = false,
        };

        readonly Dictionary<string, object> properties = new(DefaultProperties);
        int state = 4;

        public DOMDocument() : base(new XmlDocument()) { Register(node, this); }

        internal DOMDocument(XmlDocument document) : base(document) { }

        internal XmlDocument Document => (XmlDocument)node;

        /// <summary>The prefixes of the SelectionNamespaces property, for selectNodes and selectSingleNode.</summary>
        internal XmlNamespaceManager Namespaces { get; private set; } = new XmlNamespaceManager(new NameTable());

        public event XMLDOMDocumentEvents_ondataavailableEventHandler ondataavailable;
        public event XMLDOMDocumentEvents_onreadystatechangeEventHandler onreadystatechange;

        /// <summary>
        /// The parser's readyState (the declarations in src/ do not hold it): 1 loading, 2 loaded,
        /// 3 interactive, 4 completed. Loads are synchronous, so it is 4 outside load and loadXML.
        /// </summary>
        public int readyState
        {
            get => state;
            private set { state = value; onreadystatechange?.Invoke(); }
        }

        public IXMLDOMDocumentType doctype => (IXMLDOMDocumentType)Wrap(Document.DocumentType);
        public IXMLDOMImplementation implementation => new DOMImplementation();

        public IXMLDOMElement createElement(string tagName) => (IXMLDOMElement)Wrap(HR.Run(() => Document.CreateElement(HR.Name(tagName))));
        public IXMLDOMDocumentFragment createDocumentFragment() => (IXMLDOMDocumentFragment)Wrap(Document.CreateDocumentFragment());
        public IXMLDOMText createTextNode(string data) => (IXMLDOMText)Wrap(Document.CreateTextNode(data));
        public IXMLDOMComment createComment(string data) => (IXMLDOMComment)Wrap(Document.CreateComment(data));
        public IXMLDOMCDATASection createCDATASection(string data) => (IXMLDOMCDATASection)Wrap(HR.Run(() => Document.CreateCDataSection(data)));

        public IXMLDOMProcessingInstruction createProcessingInstruction(string target, string data) =>
            (IXMLDOMProcessingInstruction)Wrap(HR.Run(() => Document.CreateProcessingInstruction(HR.Name(target), data)));

        public IXMLDOMAttribute createAttribute(string name) => (IXMLDOMAttribute)Wrap(HR.Run(() => Document.CreateAttribute(HR.Name(name))));

        public IXMLDOMEntityReference createEntityReference(string name) =>
            (IXMLDOMEntityReference)Wrap(HR.Run(() => Document.CreateEntityReference(HR.Name(name))));

        public IXMLDOMNodeList getElementsByTagName(string tagName) => new DOMNodeList(Document.GetElementsByTagName(tagName));

        /// <summary>type is a DOMNodeType number or its nodeTypeString name; a document, document type,
        /// entity or notation cannot be created.</summary>
        public IXMLDOMNode createNode(object type, string name, string namespaceURI)
        {
            var kind = (DOMNodeType)(type is string typeName ? Array.IndexOf(TypeStrings, typeName) : HR.Run(() => Convert.ToInt32(type, Invariant)));
            if (kind is not (DOMNodeType.NODE_ELEMENT or DOMNodeType.NODE_ATTRIBUTE or DOMNodeType.NODE_TEXT or DOMNodeType.NODE_CDATA_SECTION
                or DOMNodeType.NODE_ENTITY_REFERENCE or DOMNodeType.NODE_PROCESSING_INSTRUCTION or DOMNodeType.NODE_COMMENT or DOMNodeType.NODE_DOCUMENT_FRAGMENT))
                throw HR.Fail("cannot create a node of type " + type, HR.E_INVALIDARG);
            return Wrap(HR.Run(() => Document.CreateNode((XmlNodeType)kind, name, namespaceURI ?? "")));
        }

        public IXMLDOMNode nodeFromID(string idString) => Wrap(Document.GetElementById(idString));

        /// <summary>xmlSource is a file path or a file URL.</summary>
        public bool load(object xmlSource)
        {
            if (xmlSource is not string source) throw HR.Fail("load takes a file path or URL", HR.E_INVALIDARG);
            string path = FilePath(source);
            return Load(settings => XmlReader.Create(new MemoryStream(File.ReadAllBytes(path)), settings, Path.GetFullPath(path)));
        }

        /// <summary>The local path of a file URL; any other source as it is.</summary>
        internal static string FilePath(string source) =>
            Uri.TryCreate(source, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : source;

        public bool loadXML(string bstrXML) => Load(settings => XmlReader.Create(new StringReader(bstrXML ?? ""), settings));

        // Runs a load through the ready states; open reads the whole source and returns a reader over it.
        // A source that cannot be read or parsed, is larger (MaxXMLSize, in kilobytes) or deeper (MaxElementDepth)
        // than allowed, or, with ValidateOnParse, breaks its DTD, its inline schema (UseInlineSchema) or the
        // schemas, leaves the document empty, and load returns false. A limit of 0 is no limit.
        bool Load(Func<XmlReaderSettings, XmlReader> open)
        {
            readyState = 1;
            var settings = new XmlReaderSettings
            {
                DtdProcessing = (bool)properties["ProhibitDTD"] ? DtdProcessing.Prohibit : DtdProcessing.Parse,
                XmlResolver = (bool)properties["ResolveExternals"] ? new XmlUrlResolver() : null,
                MaxCharactersInDocument = 1024L * (int)properties["MaxXMLSize"],
            };
            if ((bool)properties["UseInlineSchema"])
            {
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            }
            bool validateOnParse = (bool)properties["ValidateOnParse"];
            if (!validateOnParse) settings.ValidationEventHandler += delegate { };
            XmlReader reader = null;
            try { reader = open(settings); }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or ArgumentException or NotSupportedException or XmlException) { }
            if (reader != null) ondataavailable?.Invoke();
            readyState = 2;
            readyState = 3;
            bool loaded = false;
            if (reader != null)
                using (reader)
                    try { Document.Load(reader); loaded = true; }
                    catch (Exception e) when (e is XmlException or XmlSchemaException) { }
            int depth = (int)properties["MaxElementDepth"];
            if (loaded && depth > 0 && Document.SelectSingleNode($"//*[count(ancestor::*) >= {depth}]") != null) loaded = false;
            if (loaded && validateOnParse && (Document.DocumentType != null || schemas != null) && validate().errorCode != 0) loaded = false;
            if (!loaded) Document.RemoveAll();
            readyState = 4;
            return loaded;
        }

        // Loads are synchronous, so there is never a load to stop.
        public void abort() { }

        /// <summary>destination is a file path or another document, which then holds a copy of this one.</summary>
        public void save(object destination)
        {
            switch (destination)
            {
                case string path: HR.Run(() => Document.Save(path)); break;
                case DOMDocument other: HR.Run(() => other.Document.LoadXml(Document.OuterXml)); break;
                default: throw HR.Fail("save takes a file path or a document", HR.E_INVALIDARG);
            }
        }

        /// <summary>The parser's schemas property (the declarations in src/ do not hold it): the schema cache that validate uses.</summary>
        public IXMLDOMSchemaCollection schemas { get; set; }

        /// <summary>
        /// Checks the document against the schemas in schemas, or else its DTD. The stand-in reports
        /// every fault under E_FAIL, with the first fault's message as the reason. The schemas' default
        /// values fill empty elements only with PopulateElementDefaultValues.
        /// </summary>
        public IXMLDOMParseError validate()
        {
            string fault = null;
            void Record(object sender, ValidationEventArgs e) => fault ??= e.Message;
            if (schemas != null)
            {
                Document.Schemas = (schemas as XMLSchemaCache ?? throw HR.Fail("not a schema cache of this parser", HR.E_INVALIDARG)).Set;
                var empty = (bool)properties["PopulateElementDefaultValues"] ? new()
                    : Document.SelectNodes("//*[not(node())]").Cast<XmlElement>().Select(element => (element, element.IsEmpty)).ToList();
                HR.Run(() => Document.Validate(Record));
                if (fault == null && Document.DocumentElement?.SchemaInfo.Validity != XmlSchemaValidity.Valid)
                    fault = "the document element has no declaration in the schemas";
                foreach (var (element, wasEmpty) in empty.Where(entry => entry.element.HasChildNodes))
                {
                    element.IsEmpty = true;
                    element.IsEmpty = wasEmpty;
                }
            }
            else if (Document.DocumentType != null)
            {
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, ValidationType = ValidationType.DTD, XmlResolver = null };
                settings.ValidationEventHandler += Record;
                using var reader = XmlReader.Create(new StringReader(Document.OuterXml), settings);
                HR.Run(() => { while (reader.Read()) { } });
            }
            else return new DOMParseError(NoGrammar, "the document has neither a DTD nor a schema");
            return new DOMParseError(fault == null ? 0 : HR.E_FAIL, fault ?? "");
        }

        const int NoGrammar = unchecked((int)0xC00CE224);

        public void setProperty(string name, object value)
        {
            if (name == null || !properties.TryGetValue(name, out var current)) throw HR.Fail("unknown property " + name);
            object converted = HR.Run(() => Convert.ChangeType(value, current.GetType(), Invariant));
            if (name == "SelectionLanguage" && (string)converted != "XPath") throw HR.Fail("only XPath is held as SelectionLanguage");
            if (name == "AllowXsltScript" && (bool)converted) throw HR.Fail("the stand-in runs no script in a stylesheet");
            if (name == "SelectionNamespaces") Namespaces = ParseNamespaces((string)converted);
            properties[name] = converted;
        }

        public object getProperty(string name) =>
            name != null && properties.TryGetValue(name, out var value) ? value : throw HR.Fail("unknown property " + name);

        // A list like xmlns:a='urn:a' xmlns:b='urn:b', read as the namespace declarations of an element.
        static XmlNamespaceManager ParseNamespaces(string list)
        {
            var holder = new XmlDocument();
            HR.Run(() => holder.LoadXml("<n " + list + "/>"));
            var namespaces = new XmlNamespaceManager(new NameTable());
            foreach (XmlAttribute declaration in holder.DocumentElement.Attributes)
            {
                if (declaration.Prefix != "xmlns") throw HR.Fail("SelectionNamespaces holds only xmlns:prefix declarations");
                namespaces.AddNamespace(declaration.LocalName, declaration.Value);
            }
            return namespaces;
        }
    }
}
