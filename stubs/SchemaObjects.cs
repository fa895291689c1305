// Stand-in for the parser's COM objects (there is no COM here): the schema object model, wrappers
// over System.Xml's compiled schema objects (one wrapper per object), each reporting its SOMITEMTYPE.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using MSXML2;

namespace Stubs
{
    /// <summary>A schema item; attributes and identity constraints are plain items.</summary>
    public class SchemaItem : ISchemaItem
    {
        static readonly ConditionalWeakTable<XmlSchemaObject, SchemaItem> Wrappers = new();
        internal readonly XmlSchemaObject item;

        internal SchemaItem(XmlSchemaObject item) { this.item = item; }

        internal static SchemaItem Wrap(XmlSchemaObject item) => item == null ? null : Wrappers.GetValue(item, Create);

        static SchemaItem Create(XmlSchemaObject item) => item switch
        {
            XmlSchema => new Schema(item),
            XmlSchemaElement => new SchemaElement(item),
            XmlSchemaComplexType => new SchemaComplexType(item),
            XmlSchemaType => new SchemaType(item),
            XmlSchemaGroup or XmlSchemaGroupBase or XmlSchemaGroupRef => new SchemaModelGroup(item),
            XmlSchemaAny or XmlSchemaAnyAttribute => new SchemaAny(item),
            XmlSchemaAttributeGroup => new SchemaAttributeGroup(item),
            XmlSchemaNotation => new SchemaNotation(item),
            _ => new SchemaItem(item),
        };

        /// <summary>The nearest of from and its ancestors that is a T, or null.</summary>
        internal static T Nearest<T>(XmlSchemaObject from) where T : XmlSchemaObject
        {
            while (from != null && from is not T) from = from.Parent;
            return (T)from;
        }

        internal XmlSchema Root => Nearest<XmlSchema>(item);

        XmlQualifiedName QualifiedName => item switch
        {
            XmlSchemaElement element => element.QualifiedName,
            XmlSchemaType type => type.QualifiedName,
            XmlSchemaAttribute attribute => attribute.QualifiedName,
            XmlSchemaGroup group => group.QualifiedName,
            XmlSchemaGroupRef reference => reference.RefName,
            XmlSchemaAttributeGroup group => group.QualifiedName,
            XmlSchemaIdentityConstraint constraint => constraint.QualifiedName,
            XmlSchemaNotation notation => new XmlQualifiedName(notation.Name, Root?.TargetNamespace),
            _ => XmlQualifiedName.Empty,
        };

        public string name => QualifiedName.Name;
        public string namespaceURI => QualifiedName.IsEmpty ? Root?.TargetNamespace ?? "" : QualifiedName.Namespace;
        public ISchema schema => (ISchema)Wrap(Root);
        public string id => item switch { XmlSchema schema => schema.Id, XmlSchemaAnnotated annotated => annotated.Id, _ => null };

        public SOMITEMTYPE itemType => item switch
        {
            XmlSchema => SOMITEMTYPE.SOMITEM_SCHEMA,
            XmlSchemaElement => SOMITEMTYPE.SOMITEM_ELEMENT,
            XmlSchemaAttribute => SOMITEMTYPE.SOMITEM_ATTRIBUTE,
            XmlSchemaAttributeGroup => SOMITEMTYPE.SOMITEM_ATTRIBUTEGROUP,
            XmlSchemaNotation => SOMITEMTYPE.SOMITEM_NOTATION,
            XmlSchemaKey => SOMITEMTYPE.SOMITEM_KEY,
            XmlSchemaKeyref => SOMITEMTYPE.SOMITEM_KEYREF,
            XmlSchemaUnique => SOMITEMTYPE.SOMITEM_UNIQUE,
            XmlSchemaAny => SOMITEMTYPE.SOMITEM_ANY,
            XmlSchemaAnyAttribute => SOMITEMTYPE.SOMITEM_ANYATTRIBUTE,
            XmlSchemaComplexType type when type.QualifiedName.Name == "anyType" && type.QualifiedName.Namespace == XmlSchema.Namespace => SOMITEMTYPE.SOMITEM_ANYTYPE,
            XmlSchemaComplexType => SOMITEMTYPE.SOMITEM_COMPLEXTYPE,
            // A built-in type is SOMITEM_DATATYPE_ and its name (gYear as YEAR and so on).
            XmlSchemaSimpleType type when type.QualifiedName.Namespace == XmlSchema.Namespace =>
                Enum.TryParse("SOMITEM_DATATYPE_" + type.QualifiedName.Name.TrimStart('g').ToUpperInvariant(), out SOMITEMTYPE builtIn) ? builtIn : SOMITEMTYPE.SOMITEM_DATATYPE,
            XmlSchemaSimpleType => SOMITEMTYPE.SOMITEM_SIMPLETYPE,
            _ => (this as SchemaModelGroup)?.Compositor switch
            {
                XmlSchemaChoice => SOMITEMTYPE.SOMITEM_CHOICE,
                XmlSchemaAll => SOMITEMTYPE.SOMITEM_ALL,
                XmlSchemaSequence => SOMITEMTYPE.SOMITEM_SEQUENCE,
                _ => SOMITEMTYPE.SOMITEM_NULL,
            },
        };

        /// <summary>The item's attributes from outside the schema namespace.</summary>
        public IVBSAXAttributes unhandledAttributes =>
            new SAXAttributes((item as XmlSchemaAnnotated)?.UnhandledAttributes ?? (item as XmlSchema)?.UnhandledAttributes ?? Array.Empty<XmlAttribute>());

        /// <summary>
        /// Writes the item's xs:annotation into the sink: a document gets an annotations root
        /// holding them, a node gets them appended. Returns whether the item had an annotation.
        /// </summary>
        public bool writeAnnotation(object annotationSink)
        {
            var annotations = item is XmlSchema schema ? schema.Items.OfType<XmlSchemaAnnotation>().ToList()
                : (item as XmlSchemaAnnotated)?.Annotation is { } own ? new List<XmlSchemaAnnotation> { own } : new();
            if (annotations.Count == 0) return false;
            XmlNode parent = annotationSink switch
            {
                DOMDocument document => document.Document.DocumentElement ?? document.Document.AppendChild(document.Document.CreateElement("annotations")),
                DOMNode node => node.node,
                _ => throw HR.Fail("the annotation sink is not a node of this parser", HR.E_INVALIDARG),
            };
            var owner = parent as XmlDocument ?? parent.OwnerDocument;
            foreach (var annotation in annotations)
            {
                var written = owner.CreateElement("xs", "annotation", XmlSchema.Namespace);
                foreach (var entry in annotation.Items)
                {
                    var (kind, markup, source, language) = entry switch
                    {
                        XmlSchemaDocumentation documentation => ("documentation", documentation.Markup, documentation.Source, documentation.Language),
                        XmlSchemaAppInfo appInfo => ("appinfo", appInfo.Markup, appInfo.Source, null),
                        _ => (null, null, null, null),
                    };
                    if (kind == null) continue;
                    var child = (XmlElement)written.AppendChild(owner.CreateElement("xs", kind, XmlSchema.Namespace));
                    if (source != null) child.SetAttribute("source", source);
                    if (language != null) child.SetAttribute("xml:lang", language);
                    foreach (var markupNode in markup ?? Array.Empty<XmlNode>()) child.AppendChild(owner.ImportNode(markupNode, true));
                }
                parent.AppendChild(written);
            }
            return true;
        }
    }

    public class Schema : SchemaItem, ISchema
    {
        internal Schema(XmlSchemaObject item) : base(item) { }

        XmlSchema Definition => (XmlSchema)item;
        ISchemaItemCollection Items<T>() => new SchemaItemCollection(Definition.Items.OfType<T>().Cast<XmlSchemaObject>());

        /// <summary>
        /// This stub's schema gives only these five members, while MSXML's ISchema also has
        /// version, types, attributes and schemaLocations.
        /// </summary>
        public string targetNamespace => Definition.TargetNamespace ?? "";
        public ISchemaItemCollection elements => Items<XmlSchemaElement>();
        public ISchemaItemCollection attributeGroups => Items<XmlSchemaAttributeGroup>();
        public ISchemaItemCollection modelGroups => Items<XmlSchemaGroup>();
        public ISchemaItemCollection notations => Items<XmlSchemaNotation>();
    }

    /// <summary>A particle: minOccurs and maxOccurs as numbers, unbounded as -1 (1 for what is not a particle).</summary>
    public class SchemaParticle : SchemaItem, ISchemaParticle
    {
        internal SchemaParticle(XmlSchemaObject item) : base(item) { }

        public object minOccurs => item is XmlSchemaParticle particle ? (int)particle.MinOccurs : 1;

        public object maxOccurs => item is XmlSchemaParticle particle ? particle.MaxOccurs == decimal.MaxValue ? -1 : (int)particle.MaxOccurs : 1;
    }

    /// <summary>An element declaration, or a reference to a top-level one.</summary>
    public class SchemaElement : SchemaParticle, ISchemaElement
    {
        internal SchemaElement(XmlSchemaObject item) : base(item) { }

        XmlSchemaElement Element => (XmlSchemaElement)item;
        XmlSchemaElement Declaration => Element.RefName.IsEmpty ? Element : Global(Element.RefName) ?? Element;
        XmlSchemaElement Global(XmlQualifiedName name) => Root?.Elements[name] as XmlSchemaElement;

        public ISchemaType type => (ISchemaType)Wrap(Declaration.ElementSchemaType);

        /// <summary>The complex type holding a local element; null for a global one or a reference.</summary>
        public ISchemaComplexType scope => isReference ? null : (ISchemaComplexType)Wrap(Nearest<XmlSchemaComplexType>(item.Parent));

        public string defaultValue => Declaration.DefaultValue;
        public string fixedValue => Declaration.FixedValue;
        public bool isNillable => Declaration.IsNillable;
        public ISchemaItemCollection identityConstraints => new SchemaItemCollection(Declaration.Constraints.Cast<XmlSchemaObject>());
        public ISchemaElement substitutionGroup => (ISchemaElement)Wrap(Global(Declaration.SubstitutionGroup));
        public _SCHEMADERIVATIONMETHOD substitutionGroupExclusions => (_SCHEMADERIVATIONMETHOD)Declaration.FinalResolved;
        public _SCHEMADERIVATIONMETHOD disallowedSubstitutions => (_SCHEMADERIVATIONMETHOD)Declaration.BlockResolved;
        public bool isAbstract => Declaration.IsAbstract;
        public bool isReference => !Element.RefName.IsEmpty;
    }

    /// <summary>A sequence, choice or all: a named group, a reference to one, or one in a content model.</summary>
    public class SchemaModelGroup : SchemaParticle, ISchemaModelGroup
    {
        internal SchemaModelGroup(XmlSchemaObject item) : base(item) { }

        internal XmlSchemaGroupBase Compositor => item switch
        {
            XmlSchemaGroup group => group.Particle,
            XmlSchemaGroupRef reference => reference.Particle,
            _ => (XmlSchemaGroupBase)item,
        };

        public ISchemaItemCollection particles => new SchemaItemCollection(Compositor.Items.Cast<XmlSchemaObject>());
    }

    /// <summary>An element wildcard (any) or an attribute wildcard (anyAttribute).</summary>
    public class SchemaAny : SchemaParticle, ISchemaAny
    {
        internal SchemaAny(XmlSchemaObject item) : base(item) { }

        /// <summary>"##any", "##other", or the list of URIs as written.</summary>
        public ISchemaStringCollection namespaces => new SchemaStringCollection(
            ((item as XmlSchemaAny)?.Namespace ?? (item as XmlSchemaAnyAttribute)?.Namespace ?? "##any").Split(' ', StringSplitOptions.RemoveEmptyEntries));

        /// <summary>Not written, it is strict, the documented default.</summary>
        public _SCHEMAPROCESSCONTENTS processContents =>
            ((item as XmlSchemaAny)?.ProcessContents ?? ((XmlSchemaAnyAttribute)item).ProcessContents) switch
            {
                XmlSchemaContentProcessing.None => _SCHEMAPROCESSCONTENTS.SCHEMAPROCESSCONTENTS_STRICT,
                var written => (_SCHEMAPROCESSCONTENTS)(int)written,
            };
    }

    public class SchemaAttributeGroup : SchemaItem, ISchemaAttributeGroup
    {
        internal SchemaAttributeGroup(XmlSchemaObject item) : base(item) { }

        // The compiled group's attribute uses and wildcard, with those of the groups it references; System.Xml
        // keeps them in members that it does not make public.
        object Compiled(string member) =>
            typeof(XmlSchemaAttributeGroup).GetProperty(member, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);

        public ISchemaAny anyAttribute => (ISchemaAny)Wrap((XmlSchemaAnyAttribute)Compiled("AttributeWildcard"));
        public ISchemaItemCollection attributes => new SchemaItemCollection(((XmlSchemaObjectTable)Compiled("AttributeUses")).Values.Cast<XmlSchemaObject>());
    }

    public class SchemaNotation : SchemaItem, ISchemaNotation
    {
        internal SchemaNotation(XmlSchemaObject item) : base(item) { }

        public string systemIdentifier => ((XmlSchemaNotation)item).System;
        public string publicIdentifier => ((XmlSchemaNotation)item).Public;
    }

    /// <summary>
    /// An empty body here, unlike MSXML's ISchemaType, which also gives base types, the derivation
    /// method, variety and facets such as length, patterns and enumeration.
    /// </summary>
    public class SchemaType : SchemaItem, ISchemaType
    {
        internal SchemaType(XmlSchemaObject item) : base(item) { }
    }

    /// <summary>
    /// An empty body here, unlike MSXML's ISchemaComplexType, which also gives the content type and
    /// content model, the attributes, the attribute wildcard and whether the type is abstract.
    /// </summary>
    public class SchemaComplexType : SchemaType, ISchemaComplexType
    {
        internal SchemaComplexType(XmlSchemaObject item) : base(item) { }
    }

    /// <summary>Schema items read by index, by name or by name and namespace.</summary>
    public class SchemaItemCollection : ISchemaItemCollection
    {
        readonly List<ISchemaItem> items;

        internal SchemaItemCollection(IEnumerable<XmlSchemaObject> items) { this.items = items.Select(i => (ISchemaItem)SchemaItem.Wrap(i)).ToList(); }

        public ISchemaItem this[int index] => index >= 0 && index < items.Count ? items[index] : throw HR.Fail("no item at index " + index);
        public ISchemaItem itemByName(string name) => items.Find(i => i.name == name);
        public ISchemaItem itemByQName(string name, string namespaceURI) => items.Find(i => i.name == name && i.namespaceURI == namespaceURI);
        public int length => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class SchemaStringCollection : ISchemaStringCollection
    {
        readonly string[] strings;

        internal SchemaStringCollection(string[] strings) { this.strings = strings; }

        public string this[int index] => index >= 0 && index < strings.Length ? strings[index] : throw HR.Fail("no string at index " + index);
        public int length => strings.Length;
        public IEnumerator GetEnumerator() => strings.GetEnumerator();
    }

    /// <summary>A list of attributes read by index.</summary>
    public class SAXAttributes : IVBSAXAttributes
    {
        readonly XmlAttribute[] attributes;

        internal SAXAttributes(XmlAttribute[] attributes) { this.attributes = attributes; }

        XmlAttribute At(int index) =>
            index >= 0 && index < attributes.Length ? attributes[index] : throw HR.Fail("no attribute at " + index, HR.E_INVALIDARG);

        public int length => attributes.Length;
        public string getQName(int nIndex) => At(nIndex).Name;
        public string getValue(int nIndex) => At(nIndex).Value;
    }
}
