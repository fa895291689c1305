// Stand-in for the parser's COM objects (there is no COM here): the node kinds, each a wrapper over
// its System.Xml node that implements the node kind's MSXML2 interface and hands the work to System.Xml.
using System;
using System.Xml;
using MSXML2;

namespace Stubs
{
    public class DOMElement : DOMNode, IXMLDOMElement
    {
        internal DOMElement(XmlNode node) : base(node) { }

        XmlElement Element => (XmlElement)node;

        public string tagName => Element.Name;

        public object getAttribute(string name) => Element.GetAttributeNode(name)?.Value;

        public void setAttribute(string name, object value) => HR.Run(() => Element.SetAttribute(HR.Name(name), Convert.ToString(value, Invariant)));

        public void removeAttribute(string name) => Element.RemoveAttribute(name);

        public IXMLDOMAttribute getAttributeNode(string name) => (IXMLDOMAttribute)Wrap(Element.GetAttributeNode(name));

        // Returns the attribute of the same name that the new one replaces, or null.
        public IXMLDOMAttribute setAttributeNode(IXMLDOMAttribute DOMAttribute)
        {
            var attribute = (XmlAttribute)Unwrap(DOMAttribute);
            var replaced = Element.GetAttributeNode(attribute.LocalName, attribute.NamespaceURI);
            HR.Run(() => Element.SetAttributeNode(attribute));
            return (IXMLDOMAttribute)Wrap(replaced == attribute ? null : replaced);
        }

        /// <summary>Removes one of the element's own attributes; any other attribute is refused.</summary>
        public IXMLDOMAttribute removeAttributeNode(IXMLDOMAttribute DOMAttribute)
        {
            var attribute = (XmlAttribute)Unwrap(DOMAttribute);
            if (attribute.OwnerElement != Element) throw HR.Fail("the attribute is not one of this element's", HR.E_INVALIDARG);
            return (IXMLDOMAttribute)Wrap(Element.RemoveAttributeNode(attribute));
        }

        public IXMLDOMNodeList getElementsByTagName(string tagName) => new DOMNodeList(Element.GetElementsByTagName(tagName));

        public void normalize() => Element.Normalize();

        // An element's data type is its dt:dt attribute.
        internal override string DataType
        {
            get => Element.GetAttributeNode("dt", DataTypesNamespace)?.Value;
            set
            {
                Element.SetAttribute("xmlns:dt", DataTypesNamespace);
                var type = node.OwnerDocument.CreateAttribute("dt", "dt", DataTypesNamespace);
                type.Value = value;
                Element.SetAttributeNode(type);
            }
        }
    }

    public class DOMAttribute : DOMNode, IXMLDOMAttribute
    {
        internal DOMAttribute(XmlNode node) : base(node) { }

        // An attribute holds no attributes of its own, so its data type is kept on its wrapper.
        internal override string DataType { get; set; }

        public string name => node.Name;

        public object value
        {
            get => node.Value;
            set => node.Value = Convert.ToString(value, Invariant);
        }
    }

    public class DOMCharacterData : DOMNode, IXMLDOMCharacterData
    {
        internal DOMCharacterData(XmlNode node) : base(node) { }

        XmlCharacterData Characters => (XmlCharacterData)node;

        public string data
        {
            get => Characters.Data;
            set => Characters.Data = value;
        }

        public int length => Characters.Length;

        // An offset past the end is an error; a count that runs past the end stops at the end.
        int Count(int offset, int count)
        {
            if (offset < 0 || offset > length || count < 0) throw HR.Fail("offset or count out of range", HR.E_INVALIDARG);
            return Math.Min(count, length - offset);
        }

        public string substringData(int offset, int count) => Characters.Substring(offset, Count(offset, count));

        public void appendData(string data) => Characters.AppendData(data);

        public void insertData(int offset, string data) => Characters.InsertData(offset + Count(offset, 0), data);

        public void deleteData(int offset, int count) => Characters.DeleteData(offset, Count(offset, count));

        public void replaceData(int offset, int count, string data) => Characters.ReplaceData(offset, Count(offset, count), data);
    }

    public class DOMText : DOMCharacterData, IXMLDOMText
    {
        internal DOMText(XmlNode node) : base(node) { }
    }

    public class DOMComment : DOMCharacterData, IXMLDOMComment
    {
        internal DOMComment(XmlNode node) : base(node) { }
    }

    public class DOMCDATASection : DOMText, IXMLDOMCDATASection
    {
        internal DOMCDATASection(XmlNode node) : base(node) { }
    }

    /// <summary>A processing instruction; the XML declaration is one too, with the target xml.</summary>
    public class DOMProcessingInstruction : DOMNode, IXMLDOMProcessingInstruction
    {
        internal DOMProcessingInstruction(XmlNode node) : base(node) { }

        public string target => node.Name;

        public string data
        {
            get => node.Value;
            set => HR.Run(() => node.Value = value);
        }
    }

    public class DOMDocumentType : DOMNode, IXMLDOMDocumentType
    {
        internal DOMDocumentType(XmlNode node) : base(node) { }

        public string name => node.Name;
        public IXMLDOMNamedNodeMap entities => new DOMNamedNodeMap(((XmlDocumentType)node).Entities);
        public IXMLDOMNamedNodeMap notations => new DOMNamedNodeMap(((XmlDocumentType)node).Notations);
    }

    public class DOMDocumentFragment : DOMNode, IXMLDOMDocumentFragment
    {
        internal DOMDocumentFragment(XmlNode node) : base(node) { }
    }

    public class DOMEntityReference : DOMNode, IXMLDOMEntityReference
    {
        internal DOMEntityReference(XmlNode node) : base(node) { }
    }
}
