// Stand-in for the parser's COM objects (there is no COM here): the node list, the named node map
// and the implementation object, handing the work to System.Xml's node lists and maps.
using System.Collections;
using System.Xml;
using MSXML2;

namespace Stubs
{
    /// <summary>A node list read by index, by its own cursor (nextNode, reset) or with foreach.</summary>
    public class DOMNodeList : IXMLDOMNodeList
    {
        readonly XmlNodeList list;
        int cursor;

        internal DOMNodeList(XmlNodeList list) { this.list = list; }

        public IXMLDOMNode this[int index] => index >= 0 && index < list.Count ? DOMNode.Wrap(list[index]) : null;

        public int length => list.Count;

        public IXMLDOMNode nextNode() => cursor < list.Count ? DOMNode.Wrap(list[cursor++]) : null;

        public void reset() => cursor = 0;

        public IEnumerator GetEnumerator()
        {
            foreach (XmlNode node in list) yield return DOMNode.Wrap(node);
        }
    }

    /// <summary>A map of nodes by name: an element's attributes, a document type's entities or notations.</summary>
    public class DOMNamedNodeMap : IXMLDOMNamedNodeMap
    {
        readonly XmlNamedNodeMap map;

        internal DOMNamedNodeMap(XmlNamedNodeMap map) { this.map = map; }

        public IXMLDOMNode getNamedItem(string name) => DOMNode.Wrap(map.GetNamedItem(name));

        public IXMLDOMNode this[int index] => DOMNode.Wrap(map.Item(index));

        public int length => map.Count;
    }

    public class DOMImplementation : IXMLDOMImplementation
    {
        // The features are XML, DOM and MS-DOM in any case, at version 1.0 or with no version (null or "").
        public bool hasFeature(string feature, string version) =>
            feature?.ToUpperInvariant() is "XML" or "DOM" or "MS-DOM" && version is null or "" or "1.0";
    }

    /// <summary>The result of a validation: errorCode 0 when valid, otherwise the code and the reason.</summary>
    public class DOMParseError : IXMLDOMParseError
    {
        internal DOMParseError(int errorCode, string reason) { this.errorCode = errorCode; this.reason = reason; }

        public int errorCode { get; }
        public string reason { get; }
    }
}
