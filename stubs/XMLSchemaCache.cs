// Stand-in for the parser's COM objects (there is no COM here): the schema cache, a collection of
// schemas by namespace that hands the work to System.Xml's XmlSchemaSet.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using MSXML2;

namespace Stubs
{
    public class XMLSchemaCache : IXMLDOMSchemaCollection2, MSXML2.XMLSchemaCache, XMLSchemaCache26, XMLSchemaCache30
    {
        // The schemas in the order they were added: the namespace, what get returns, and the schema element.
        readonly List<(string ns, IXMLDOMNode added, XmlNode schema)> entries = new();
        XmlSchemaSet compiled;

        /// <summary>When true, add compiles the schemas at once and refuses a broken one; when false, validate does.</summary>
        public bool validateOnLoad { get; set; } = true;

        /// <summary>The compiled schemas, compiled now if a change has not been compiled yet.</summary>
        internal XmlSchemaSet Set => compiled ??= Compile();

        // A schema document keeps the location that it was loaded from, so that its includes and imports resolve beside it.
        XmlSchemaSet Compile() => HR.Run(() =>
        {
            var set = new XmlSchemaSet { XmlResolver = new XmlUrlResolver() };
            foreach (var entry in entries) set.Add(XmlSchema.Read(new XmlNodeReader(entry.schema), null));
            set.Compile();
            return set;
        });

        /// <summary>var is a file path or URL, or a loaded schema document or node; null removes the namespace. "" is no namespace.</summary>
        public void add(string namespaceURI, object var)
        {
            string ns = namespaceURI ?? "";
            if (var is null or System.DBNull)
            {
                entries.RemoveAll(entry => entry.ns == ns);
                compiled = null;
                return;
            }
            IXMLDOMNode added = var switch
            {
                string location => LoadSchemaDocument(location),
                DOMNode node => node,
                _ => throw HR.Fail("a schema is a location or a node", HR.E_INVALIDARG),
            };
            XmlNode schema = DOMNode.Unwrap(added) is XmlDocument document ? document.DocumentElement : DOMNode.Unwrap(added);
            if (schema is not XmlElement { LocalName: "schema", NamespaceURI: XmlSchema.Namespace } element)
                throw HR.Fail("not a schema");
            if (element.GetAttribute("targetNamespace") != ns)
                throw HR.Fail("the schema's targetNamespace is not " + ns);
            Put(new[] { (ns, added, schema) });
        }

        static IXMLDOMNode LoadSchemaDocument(string location)
        {
            var document = new DOMDocument();
            return document.load(location) ? document : throw HR.Fail("cannot load the schema " + location);
        }

        // Adds or replaces the entries by namespace; with validateOnLoad a schema that does not compile is refused.
        void Put(IEnumerable<(string ns, IXMLDOMNode added, XmlNode schema)> added)
        {
            var before = entries.ToList();
            foreach (var entry in added)
            {
                int at = entries.FindIndex(existing => existing.ns == entry.ns);
                if (at >= 0) entries[at] = entry; else entries.Add(entry);
            }
            compiled = null;
            if (!validateOnLoad) return;
            try { compiled = Compile(); }
            catch
            {
                entries.Clear();
                entries.AddRange(before);
                throw;
            }
        }

        public IXMLDOMNode get(string namespaceURI) => entries.Find(entry => entry.ns == (namespaceURI ?? "")).added;

        public void remove(string namespaceURI)
        {
            if (entries.RemoveAll(entry => entry.ns == (namespaceURI ?? "")) == 0) throw HR.Fail("no schema for " + namespaceURI, HR.E_INVALIDARG);
            compiled = null;
        }

        public int length => entries.Count;

        public string this[int index] => index >= 0 && index < entries.Count ? entries[index].ns : throw HR.Fail("no schema at index " + index, HR.E_INVALIDARG);

        public void addCollection(IXMLDOMSchemaCollection otherCollection)
        {
            if (otherCollection == this) return;
            var other = otherCollection as XMLSchemaCache ?? throw HR.Fail("not a schema cache of this parser", HR.E_INVALIDARG);
            Put(other.entries.ToList());
        }

        public IEnumerator GetEnumerator() => entries.Select(entry => entry.ns).ToList().GetEnumerator();

        public void validate() => compiled = Compile();

        public ISchema getSchema(string namespaceURI)
        {
            foreach (XmlSchema schema in Set.Schemas(namespaceURI ?? "")) return (ISchema)SchemaItem.Wrap(schema);
            return null;
        }

        /// <summary>The declaration of a node of a document validated with this cache, or null.</summary>
        public ISchemaItem getDeclaration(IXMLDOMNode node)
        {
            var info = DOMNode.Unwrap(node).SchemaInfo;
            return SchemaItem.Wrap((XmlSchemaObject)info?.SchemaElement ?? info?.SchemaAttribute);
        }
    }
}
