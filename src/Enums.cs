/*
 * Declares the enumerations and the structure that the parser's interfaces pass by value: node
 * types, schema item types, the server request's options and the older parser's error record.
 * The values are the type library's; they cross to native code as plain integers.
 */
using System.Runtime.InteropServices;

namespace MSXML2
{
    /// <summary>
    /// The kind of a DOM node, as every node interface's nodeType returns it.
    /// </summary>
    public enum DOMNodeType
    {
        NODE_INVALID = 0,
        NODE_ELEMENT = 1,
        NODE_ATTRIBUTE = 2,
        NODE_TEXT = 3,
        NODE_CDATA_SECTION = 4,
        NODE_ENTITY_REFERENCE = 5,
        NODE_ENTITY = 6,
        NODE_PROCESSING_INSTRUCTION = 7,
        NODE_COMMENT = 8,
        NODE_DOCUMENT = 9,
        NODE_DOCUMENT_TYPE = 10,
        NODE_DOCUMENT_FRAGMENT = 11,
        NODE_NOTATION = 12,
    }

    /// <summary>
    /// The kind of a schema item, as every schema item's itemType returns it. The high bits group
    /// the kinds: 0x1000 schema parts, 0x2000 types, 0x4000 particles, 0x0800 the null items.
    /// </summary>
    public enum SOMITEMTYPE
    {
        SOMITEM_SCHEMA = 0x1000,
        SOMITEM_ATTRIBUTE = 0x1001,
        SOMITEM_ATTRIBUTEGROUP = 0x1002,
        SOMITEM_NOTATION = 0x1003,
        SOMITEM_IDENTITYCONSTRAINT = 0x1100,
        SOMITEM_KEY = 0x1101,
        SOMITEM_KEYREF = 0x1102,
        SOMITEM_UNIQUE = 0x1103,
        SOMITEM_ANYTYPE = 0x2000,
        SOMITEM_DATATYPE = 0x2100,
        SOMITEM_DATATYPE_ANYTYPE = 0x2101,
        SOMITEM_DATATYPE_ANYURI = 0x2102,
        SOMITEM_DATATYPE_BASE64BINARY = 0x2103,
        SOMITEM_DATATYPE_BOOLEAN = 0x2104,
        SOMITEM_DATATYPE_BYTE = 0x2105,
        SOMITEM_DATATYPE_DATE = 0x2106,
        SOMITEM_DATATYPE_DATETIME = 0x2107,
        SOMITEM_DATATYPE_DAY = 0x2108,
        SOMITEM_DATATYPE_DECIMAL = 0x2109,
        SOMITEM_DATATYPE_DOUBLE = 0x210A,
        SOMITEM_DATATYPE_DURATION = 0x210B,
        SOMITEM_DATATYPE_ENTITIES = 0x210C,
        SOMITEM_DATATYPE_ENTITY = 0x210D,
        SOMITEM_DATATYPE_FLOAT = 0x210E,
        SOMITEM_DATATYPE_HEXBINARY = 0x210F,
        SOMITEM_DATATYPE_ID = 0x2110,
        SOMITEM_DATATYPE_IDREF = 0x2111,
        SOMITEM_DATATYPE_IDREFS = 0x2112,
        SOMITEM_DATATYPE_INT = 0x2113,
        SOMITEM_DATATYPE_INTEGER = 0x2114,
        SOMITEM_DATATYPE_LANGUAGE = 0x2115,
        SOMITEM_DATATYPE_LONG = 0x2116,
        SOMITEM_DATATYPE_MONTH = 0x2117,
        SOMITEM_DATATYPE_MONTHDAY = 0x2118,
        SOMITEM_DATATYPE_NAME = 0x2119,
        SOMITEM_DATATYPE_NCNAME = 0x211A,
        SOMITEM_DATATYPE_NEGATIVEINTEGER = 0x211B,
        SOMITEM_DATATYPE_NMTOKEN = 0x211C,
        SOMITEM_DATATYPE_NMTOKENS = 0x211D,
        SOMITEM_DATATYPE_NONNEGATIVEINTEGER = 0x211E,
        SOMITEM_DATATYPE_NONPOSITIVEINTEGER = 0x211F,
        SOMITEM_DATATYPE_NORMALIZEDSTRING = 0x2120,
        SOMITEM_DATATYPE_NOTATION = 0x2121,
        SOMITEM_DATATYPE_POSITIVEINTEGER = 0x2122,
        SOMITEM_DATATYPE_QNAME = 0x2123,
        SOMITEM_DATATYPE_SHORT = 0x2124,
        SOMITEM_DATATYPE_STRING = 0x2125,
        SOMITEM_DATATYPE_TIME = 0x2126,
        SOMITEM_DATATYPE_TOKEN = 0x2127,
        SOMITEM_DATATYPE_UNSIGNEDBYTE = 0x2128,
        SOMITEM_DATATYPE_UNSIGNEDINT = 0x2129,
        SOMITEM_DATATYPE_UNSIGNEDLONG = 0x212A,
        SOMITEM_DATATYPE_UNSIGNEDSHORT = 0x212B,
        SOMITEM_DATATYPE_YEAR = 0x212C,
        SOMITEM_DATATYPE_YEARMONTH = 0x212D,
        SOMITEM_DATATYPE_ANYSIMPLETYPE = 0x21FF,
        SOMITEM_SIMPLETYPE = 0x2200,
        SOMITEM_COMPLEXTYPE = 0x2400,
        SOMITEM_PARTICLE = 0x4000,
        SOMITEM_ANY = 0x4001,
        SOMITEM_ANYATTRIBUTE = 0x4002,
        SOMITEM_ELEMENT = 0x4003,
        SOMITEM_GROUP = 0x4100,
        SOMITEM_ALL = 0x4101,
        SOMITEM_CHOICE = 0x4102,
        SOMITEM_SEQUENCE = 0x4103,
        SOMITEM_EMPTYPARTICLE = 0x4104,
        SOMITEM_NULL = 0x0800,
        SOMITEM_NULL_TYPE = 0x2800,
        SOMITEM_NULL_ANY = 0x4801,
        SOMITEM_NULL_ANYATTRIBUTE = 0x4802,
        SOMITEM_NULL_ELEMENT = 0x4803,
    }

    /// <summary>
    /// The options that ServerXMLHTTPClass.getOption and setOption read and write.
    /// </summary>
    public enum SERVERXMLHTTP_OPTION
    {
        SXH_OPTION_URL = -1,
        SXH_OPTION_URL_CODEPAGE = 0,
        SXH_OPTION_ESCAPE_PERCENT_IN_URL = 1,
        SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS = 2,
        SXH_OPTION_SELECT_CLIENT_SSL_CERT = 3,
    }

    /// <summary>
    /// The error record that IXMLError.GetErrorInfo fills: the line of the error and its text, the
    /// character position in that line, and what was found and expected there. The fields are
    /// sequential, and the strings cross as BSTRs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _xml_error
    {
        public uint _nLine;
        [MarshalAs(UnmanagedType.BStr)]
        public string _pchBuf;
        public uint _cchBuf;
        public uint _ich;
        [MarshalAs(UnmanagedType.BStr)]
        public string _pszFound;
        [MarshalAs(UnmanagedType.BStr)]
        public string _pszExpected;
        public uint _reserved1;
        public uint _reserved2;
    }
}
