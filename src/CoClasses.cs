/*
 * Declares the coclass interfaces: one per ...Class of this assembly, named as the type library
 * names the coclass. Each derives from its class's first interface, carries that interface's Guid
 * and names the class in CoClass, so that `new XMLSchemaCache()` creates an XMLSchemaCacheClass
 * through COM and hands it back as the interface. They add no members.
 */
using System.Runtime.InteropServices;

namespace MSXML2
{
    [ComImport]
    [Guid("C90352F5-643C-4FBC-BB23-E996EB2D51FD")]
    [CoClass(typeof(MXNamespaceManagerClass))]
    public interface MXNamespaceManager : IVBMXNamespaceManager
    {
    }

    [ComImport]
    [Guid("2E9196BF-13BA-4DD4-91CA-6C571F281495")]
    [CoClass(typeof(ServerXMLHTTPClass))]
    public interface ServerXMLHTTP : IServerXMLHTTPRequest
    {
    }

    [ComImport]
    [Guid("2B8DE2FE-8D2D-11D1-B2FC-00C04FD915A9")]
    [CoClass(typeof(XMLDocumentClass))]
    public interface XMLDocument : IXMLDocument2
    {
    }

    [ComImport]
    [Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8")]
    [CoClass(typeof(XMLHTTPClass))]
    public interface XMLHTTP : IXMLHTTPRequest
    {
    }

    [ComImport]
    [Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8")]
    [CoClass(typeof(XMLHTTP26Class))]
    public interface XMLHTTP26 : IXMLHTTPRequest
    {
    }

    [ComImport]
    [Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8")]
    [CoClass(typeof(XMLHTTP30Class))]
    public interface XMLHTTP30 : IXMLHTTPRequest
    {
    }

    [ComImport]
    [Guid("373984C8-B845-449B-91E7-45AC83036ADE")]
    [CoClass(typeof(XMLSchemaCacheClass))]
    public interface XMLSchemaCache : IXMLDOMSchemaCollection
    {
    }

    [ComImport]
    [Guid("373984C8-B845-449B-91E7-45AC83036ADE")]
    [CoClass(typeof(XMLSchemaCache26Class))]
    public interface XMLSchemaCache26 : IXMLDOMSchemaCollection
    {
    }

    [ComImport]
    [Guid("373984C8-B845-449B-91E7-45AC83036ADE")]
    [CoClass(typeof(XMLSchemaCache30Class))]
    public interface XMLSchemaCache30 : IXMLDOMSchemaCollection
    {
    }

    [ComImport]
    [Guid("2933BF93-7B36-11D2-B20E-00C04F983E60")]
    [CoClass(typeof(XSLTemplateClass))]
    public interface XSLTemplate : IXSLTemplate
    {
    }

    [ComImport]
    [Guid("2933BF93-7B36-11D2-B20E-00C04F983E60")]
    [CoClass(typeof(XSLTemplate26Class))]
    public interface XSLTemplate26 : IXSLTemplate
    {
    }

    [ComImport]
    [Guid("2933BF93-7B36-11D2-B20E-00C04F983E60")]
    [CoClass(typeof(XSLTemplate30Class))]
    public interface XSLTemplate30 : IXSLTemplate
    {
    }
}
