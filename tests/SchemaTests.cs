// The schema jobs: validation, the schema cache and the schema object model, through the MSXML2
// interfaces on the stand-in.
using System.IO;
using System.Linq;
using MSXML2;
using Xunit;
using static DOMTests;

public class SchemaTests
{
    /// <summary>
    /// The checks below count and index this text: five top-level elements in the order order,
    /// note, memo, base, pairs; the group pair; and the attribute group common, which pulls in
    /// audit.
    /// </summary>
    const string Schema = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:s' xmlns='urn:s' xmlns:x='urn:x' elementFormDefault='qualified'>
  <xs:element name='order' id='o1' x:owner='sales'>
    <xs:annotation><xs:documentation source='guide.html' xml:lang='en'>An order.</xs:documentation><xs:appinfo source='app.cfg'/></xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name='line' type='xs:string' minOccurs='0' maxOccurs='unbounded' default='none'/>
        <xs:element ref='note'/>
      </xs:sequence>
      <xs:attributeGroup ref='common'/>
    </xs:complexType>
    <xs:key name='lineKey'><xs:selector xpath='line'/><xs:field xpath='.'/></xs:key>
  </xs:element>
  <xs:element name='note' type='xs:string' nillable='true'/>
  <xs:element name='memo' type='xs:string' substitutionGroup='note' fixed='m'/>
  <xs:element name='base' type='xs:string' abstract='true' final='extension' block='restriction'/>
  <xs:element name='pairs'><xs:complexType><xs:group ref='pair'/></xs:complexType></xs:element>
  <xs:group name='pair'><xs:choice><xs:element ref='note'/><xs:element name='b' type='xs:int'/><xs:any namespace='##other' processContents='lax' minOccurs='0'/></xs:choice></xs:group>
  <xs:attributeGroup name='common'><xs:attribute name='when' type='xs:date'/><xs:attribute name='by' type='xs:string'/><xs:attributeGroup ref='audit'/></xs:attributeGroup>
  <xs:attributeGroup name='audit'><xs:attribute name='checked' type='xs:boolean'/><xs:anyAttribute namespace='urn:a urn:b' processContents='skip'/></xs:attributeGroup>
  <xs:notation name='jpeg' public='image/jpeg' system='viewer.exe'/>
</xs:schema>";

    /// <summary>
    /// A minimal schema with one element, e, in the given namespace.
    /// </summary>
    static string OtherSchema(string ns) => $"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='{ns}'><xs:element name='e'/></xs:schema>";

    /// <summary>
    /// Each call gives a new cache holding the schema above under urn:s.
    /// </summary>
    static Stubs.XMLSchemaCache Cache()
    {
        var cache = new Stubs.XMLSchemaCache();
        cache.add("urn:s", Load(Schema));
        return cache;
    }

    [Fact]
    public void DocumentsAreValidatedAgainstSchemasOrTheirDTD()
    {
        // The when attribute comes from the common group, and line then note match order's
        // sequence.
        var doc = (Stubs.DOMDocument)Load("<order xmlns='urn:s' when='2024-01-02'><line>x</line><note/></order>");
        // Without a schema cache, validate reports the error code asserted here; with the cache it
        // reports 0.
        Assert.Equal(-1072897500, doc.validate().errorCode);
        doc.schemas = Cache();
        Assert.Equal(0, doc.validate().errorCode);

        // A schema's default fills an empty element only with PopulateElementDefaultValues.
        var defaults = (Stubs.DOMDocument)Load("<order xmlns='urn:s'><line/><note/></order>");
        defaults.schemas = doc.schemas;
        Assert.Equal(0, defaults.validate().errorCode);
        // By default validation leaves line empty; the namespace declaration is stripped so only
        // the element is compared.
        Assert.Equal("<line />", Element(defaults, "/*/*[1]").xml.Replace(" xmlns=\"urn:s\"", ""));
        defaults.setProperty("PopulateElementDefaultValues", true);
        defaults.validate();
        // With PopulateElementDefaultValues set, the default "none" is written into line.
        Assert.Equal("none", Element(defaults, "/*/*[1]").text);

        var invalid = (Stubs.DOMDocument)Load("<order xmlns='urn:s' when='soon'><note/></order>");
        invalid.schemas = doc.schemas;
        var error = invalid.validate();
        Assert.NotEqual(0, error.errorCode);
        // 'soon' is not an xs:date, and the reason names the attribute.
        Assert.Contains("when", error.reason);
        var undeclared = (Stubs.DOMDocument)Load("<other/>");
        undeclared.schemas = doc.schemas;
        // An element the schema does not declare also fails.
        Assert.NotEqual(0, undeclared.validate().errorCode);

        const string dtd = "<!DOCTYPE r [<!ELEMENT r (a)><!ELEMENT a EMPTY>]>";
        Assert.Equal(0, Load(dtd + "<r><a/></r>", allowDtd: true).validate().errorCode);
        // validateOnParse false lets the invalid document load, so validate itself reports the
        // error.
        error = Load(dtd + "<r><b/></r>", allowDtd: true, validateOnParse: false).validate();
        Assert.NotEqual(0, error.errorCode);
        Assert.Contains("'b'", error.reason);
    }

    [Fact]
    public void SchemaCacheAddsFindsRemovesAndMerges()
    {
        // A schema added by path includes a second file beside it.
        string folder = Directory.CreateTempSubdirectory().FullName, path = Path.Combine(folder, "main.xsd");
        // main.xsd includes more.xsd by a relative location, which is resolved beside main.xsd.
        File.WriteAllText(path, OtherSchema("urn:file").Replace("<xs:element", "<xs:include schemaLocation='more.xsd'/><xs:element"));
        File.WriteAllText(Path.Combine(folder, "more.xsd"), OtherSchema("urn:file").Replace("'e'", "'more'"));
        var cache = new Stubs.XMLSchemaCache();
        IXMLDOMSchemaCollection2 collection = cache;
        // The folder is deleted right after add, so the passing check on <more> shows that the
        // include was read during add.
        try { collection.add("urn:file", path); }
        finally { Directory.Delete(folder, true); }
        var usesIncluded = (Stubs.DOMDocument)Load("<more xmlns='urn:file'/>");
        usesIncluded.schemas = cache;
        Assert.Equal(0, usesIncluded.validate().errorCode);
        var schemaDoc = Load(Schema);
        collection.add("urn:s", schemaDoc);
        Assert.Equal(2, collection.length);
        // Entries are indexed in the order added, and an index out of range at either end gives
        // E_INVALIDARG.
        Assert.Equal(("urn:file", "urn:s"), (collection[0], collection[1]));
        Fails(E_INVALIDARG, () => _ = collection[2]);
        Fails(E_INVALIDARG, () => _ = collection[-1]);
        Assert.Equal(new[] { "urn:file", "urn:s" }, collection.Cast<string>());
        // get returns the very document that was added, and for a path it returns the loaded
        // schema document.
        Assert.Same(schemaDoc, collection.get("urn:s"));
        Assert.Equal("urn:file", ((IXMLDOMAttribute)collection.get("urn:file").selectSingleNode("/*/@targetNamespace")).value);
        Assert.Null(collection.get("urn:none"));

        collection.remove("urn:file");
        Assert.Equal(1, collection.length);
        // Removing a namespace that is not there fails.
        Fails(E_INVALIDARG, () => collection.remove("urn:file"));

        IXMLDOMSchemaCollection other = new Stubs.XMLSchemaCache();
        // A schema with no targetNamespace is added under "".
        other.add("", Load(OtherSchema("").Replace(" targetNamespace=''", "")));
        other.add("urn:s", Load(Schema));
        // Merging replaces urn:s with the other cache's copy in place and appends ""; merging the
        // collection into itself changes nothing.
        collection.addCollection(other);
        collection.addCollection(collection);
        Assert.Equal(new[] { "urn:s", "" }, collection.Cast<string>());
        Assert.NotSame(schemaDoc, collection.get("urn:s"));

        // The coclass interfaces reach the same members.
        XMLSchemaCache30 cache30 = cache;
        // Worked: adding null under null removes the "" entry, so length drops from 2 to 1 and
        // get("") returns null.
        cache30.add(null, null);
        Assert.Equal(1, collection.length);
        Assert.Null(((XMLSchemaCache26)cache).get(""));
    }

    [Fact]
    public void BrokenSchemasAreRefused()
    {
        IXMLDOMSchemaCollection2 cache = Cache();
        // The type 'missing' does not resolve, so the schema is broken.
        var broken = Load(Schema.Replace("name='note' type='xs:string'", "name='note' type='missing'"));
        Fails(E_FAIL, () => cache.add("urn:s", broken));
        Assert.Equal(1, cache.length);
        // A refused add leaves the earlier entry in place.
        Assert.NotSame(broken, cache.get("urn:s"));
        // The namespace given must match the schema's targetNamespace.
        Fails(E_FAIL, () => cache.add("urn:elsewhere", Load(Schema)));
        Fails(E_FAIL, () => cache.add("urn:s", Load("<not-a-schema/>")));

        Assert.True(cache.validateOnLoad);
        cache.validateOnLoad = false;
        // With validateOnLoad off, the broken schema is stored; the cache's own validate then
        // fails until it is replaced with the good one.
        cache.add("urn:s", broken);
        Assert.Same(broken, cache.get("urn:s"));
        Fails(E_FAIL, () => cache.validate());
        cache.add("urn:s", Load(Schema));
        cache.validate();
    }

    [Fact]
    public void SchemaObjectModelIsWalked()
    {
        IXMLDOMSchemaCollection2 cache = Cache();
        var schema = cache.getSchema("urn:s");
        Assert.Equal(("urn:s", SOMITEMTYPE.SOMITEM_SCHEMA), (schema.targetNamespace, schema.itemType));
        Assert.Null(cache.getSchema("urn:none"));

        var elements = schema.elements;
        // Five top-level elements; index 5 gives E_FAIL here, where the cache gave E_INVALIDARG.
        Assert.Equal(5, elements.length);
        var order = (ISchemaElement)elements[0];
        Assert.Same(order, elements.itemByQName("order", "urn:s"));
        Assert.Null(elements.itemByQName("order", "urn:other"));
        Fails(E_FAIL, () => _ = elements[5]);
        Assert.Equal(("order", "urn:s", "o1", SOMITEMTYPE.SOMITEM_ELEMENT), (order.name, order.namespaceURI, order.id, order.itemType));
        Assert.Equal((1, 1), ((int)order.minOccurs, (int)order.maxOccurs));
        Assert.Same(schema, order.schema);
        Assert.Equal(SOMITEMTYPE.SOMITEM_COMPLEXTYPE, order.type.itemType);
        Assert.IsAssignableFrom<ISchemaComplexType>(order.type);
        // A top-level element has no scope; the local line reports order's complex type as its
        // scope.
        Assert.Null(order.scope);
        Assert.False(order.isReference);
        var key = order.identityConstraints[0];
        Assert.Equal(("lineKey", SOMITEMTYPE.SOMITEM_KEY), (key.name, key.itemType));
        // The foreign x:owner attribute is kept with its prefix; index 1 lies past the only entry.
        Assert.Equal((1, "x:owner", "sales"), (order.unhandledAttributes.length, order.unhandledAttributes.getQName(0), order.unhandledAttributes.getValue(0)));
        Fails(E_INVALIDARG, () => order.unhandledAttributes.getValue(1));

        IXMLDOMDocument2 annotations = new Stubs.DOMDocument();
        // writeAnnotation appends the annotation under an annotations root and returns true; note
        // has no annotation, so it returns false.
        Assert.True(order.writeAnnotation(annotations));
        Assert.Equal("An order.", Element(annotations, "/annotations/*[local-name()='annotation']").text);
        Assert.Equal(("guide.html", "en", "app.cfg"), (Element(annotations, "//*[local-name()='documentation']").getAttribute("source"),
            Element(annotations, "//*[local-name()='documentation']").getAttribute("xml:lang"), Element(annotations, "//*[local-name()='appinfo']").getAttribute("source")));
        Assert.False(elements.itemByName("note").writeAnnotation(annotations));

        var note = (ISchemaElement)elements.itemByName("note");
        var memo = (ISchemaElement)elements.itemByName("memo");
        var @base = (ISchemaElement)elements.itemByName("base");
        // note is nillable with no default or fixed value; memo carries fixed 'm' and resolves its
        // substitution group to the same note object.
        Assert.Equal((true, null, null), (note.isNillable, note.defaultValue, note.fixedValue));
        Assert.Equal(("m", false), (memo.fixedValue, memo.isNillable));
        Assert.Same(note, memo.substitutionGroup);
        Assert.Null(note.substitutionGroup);
        Assert.Equal(("string", SOMITEMTYPE.SOMITEM_DATATYPE_STRING), (note.type.name, note.type.itemType));
        Assert.True(@base.isAbstract);
        // final='extension' shows up as substitutionGroupExclusions, and block='restriction' as
        // disallowedSubstitutions.
        Assert.Equal(_SCHEMADERIVATIONMETHOD.SCHEMADERIVATIONMETHOD_EXTENSION, @base.substitutionGroupExclusions);
        Assert.Equal(_SCHEMADERIVATIONMETHOD.SCHEMADERIVATIONMETHOD_RESTRICTION, @base.disallowedSubstitutions);

        var pair = (ISchemaModelGroup)schema.modelGroups.itemByName("pair");
        Assert.Equal((SOMITEMTYPE.SOMITEM_CHOICE, 3), (pair.itemType, pair.particles.length));
        var reference = (ISchemaElement)pair.particles[0];
        // The ref='note' particle is marked as a reference, takes note's nillable flag and has no
        // scope.
        Assert.Equal(("note", true, true), (reference.name, reference.isReference, reference.isNillable));
        Assert.Null(reference.scope);
        Assert.Equal(SOMITEMTYPE.SOMITEM_DATATYPE_INT, ((ISchemaElement)pair.particles.itemByName("b")).type.itemType);
        var any = (ISchemaAny)pair.particles[2];
        // The wildcard's minOccurs is 0 and its namespace list holds '##other' as one entry.
        Assert.Equal((SOMITEMTYPE.SOMITEM_ANY, 0, _SCHEMAPROCESSCONTENTS.SCHEMAPROCESSCONTENTS_LAX), (any.itemType, (int)any.minOccurs, any.processContents));
        Assert.Equal(new[] { "##other" }, any.namespaces.Cast<string>());

        var common = (ISchemaAttributeGroup)schema.attributeGroups[0];
        // common counts three attributes: when, by, and checked from the referenced audit group,
        // whose anyAttribute it also reports.
        Assert.Equal(("common", SOMITEMTYPE.SOMITEM_ATTRIBUTEGROUP, 3), (common.name, common.itemType, common.attributes.length));
        Assert.Equal(SOMITEMTYPE.SOMITEM_ATTRIBUTE, common.attributes.itemByName("when").itemType);
        Assert.Equal("checked", common.attributes[2].name);
        Assert.Equal((SOMITEMTYPE.SOMITEM_ANYATTRIBUTE, _SCHEMAPROCESSCONTENTS.SCHEMAPROCESSCONTENTS_SKIP), (common.anyAttribute.itemType, common.anyAttribute.processContents));
        // The anyAttribute namespace list is split on whitespace into two entries, so index 2
        // fails.
        Assert.Equal(("urn:a", "urn:b", 2), (common.anyAttribute.namespaces[0], common.anyAttribute.namespaces[1], common.anyAttribute.namespaces.length));
        Fails(E_FAIL, () => _ = common.anyAttribute.namespaces[2]);

        var jpeg = (ISchemaNotation)schema.notations.itemByName("jpeg");
        Assert.Equal((SOMITEMTYPE.SOMITEM_NOTATION, "viewer.exe", "image/jpeg"), (jpeg.itemType, jpeg.systemIdentifier, jpeg.publicIdentifier));

        var doc = (Stubs.DOMDocument)Load("<order xmlns='urn:s'><line>x</line><note/></order>");
        doc.schemas = cache;
        Assert.Equal(0, doc.validate().errorCode);
        // After validation getDeclaration maps a node to its declaration: line has minOccurs 0,
        // unbounded maxOccurs reported as -1, and default "none".
        var line = (ISchemaElement)cache.getDeclaration(doc.selectSingleNode("/*/*[1]"));
        Assert.Equal(("line", 0, -1, "none"), (line.name, (int)line.minOccurs, (int)line.maxOccurs, line.defaultValue));
        Assert.Same(order.type, line.scope);
        Assert.Same(order, cache.getDeclaration(doc.selectSingleNode("/*")));
    }
}
