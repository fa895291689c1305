// Stand-in for the parser's COM objects (there is no COM here): the namespace manager, a stack of
// namespace contexts that hands the work to System.Xml's XmlNamespaceManager.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using MSXML2;

namespace Stubs
{
    /// <summary>
    /// The current context is the whole stack; the local one is what was declared since the last
    /// push. "xml" is always declared. Indexes start at 0.
    /// </summary>
    public class MXNamespaceManager : IVBMXNamespaceManager, IMXNamespaceManager, MSXML2.MXNamespaceManager
    {
        XmlNamespaceManager namespaces = new(new NameTable());
        int pushed;
        bool allowOverride = true;

        public void putAllowOverride(bool fOverride) => allowOverride = fOverride;

        public bool getAllowOverride() => allowOverride;

        public void reset()
        {
            namespaces = new XmlNamespaceManager(new NameTable());
            pushed = 0;
        }

        public void pushContext()
        {
            namespaces.PushScope();
            pushed++;
        }

        /// <summary>Pushes a context with the node's own namespace declarations; deep also takes its ancestors'.</summary>
        public void pushNodeContext(IXMLDOMNode contextNode, bool fDeep = true)
        {
            var nodes = new List<XmlNode>();
            for (var node = DOMNode.Unwrap(contextNode); node != null && (fDeep || nodes.Count == 0); node = node.ParentNode) nodes.Insert(0, node);
            pushContext();
            foreach (var node in nodes)
                foreach (var attribute in node.Attributes?.Cast<XmlAttribute>() ?? Enumerable.Empty<XmlAttribute>())
                    if (attribute.NamespaceURI == "http://www.w3.org/2000/xmlns/")
                        namespaces.AddNamespace(attribute.Prefix == "xmlns" ? attribute.LocalName : "", attribute.Value);
        }

        public void popContext()
        {
            if (pushed == 0) throw HR.Fail("no context was pushed");
            namespaces.PopScope();
            pushed--;
        }

        public void declarePrefix(string prefix, string namespaceURI)
        {
            prefix ??= "";
            if (prefix == "xmlns" || prefix.Length > 0 && !(XmlConvert.IsStartNCNameChar(prefix[0]) && prefix.All(XmlConvert.IsNCNameChar)))
                throw HR.Fail("the prefix " + prefix + " is not a name that can be declared", HR.E_INVALIDARG);
            if (!allowOverride && namespaces.GetNamespacesInScope(XmlNamespaceScope.Local).ContainsKey(prefix))
                throw HR.Fail("the prefix " + prefix + " is already declared in this context");
            HR.Run(() => namespaces.AddNamespace(prefix, namespaceURI ?? ""));
        }

        // The prefixes of the current context with their URIs, "xml" first.
        IDictionary<string, string> InScope => namespaces.GetNamespacesInScope(XmlNamespaceScope.All);

        public IMXNamespacePrefixes getDeclaredPrefixes() => new NamespacePrefixes(InScope.Keys.ToList());

        public IMXNamespacePrefixes getPrefixes(string namespaceURI) =>
            new NamespacePrefixes(InScope.Where(pair => pair.Value == namespaceURI).Select(pair => pair.Key).ToList());

        public object getURI(string prefix) => namespaces.LookupNamespace(prefix ?? "");

        public object getURIFromNode(string strPrefix, IXMLDOMNode contextNode)
        {
            string uri = DOMNode.Unwrap(contextNode).GetNamespaceOfPrefix(strPrefix ?? "");
            return uri.Length == 0 ? null : uri;
        }

        // The buffer calls: the length is the buffer's capacity in chars on the way in and the
        // result's length on the way out; the text is written with a terminating 0.
        static void Write(string text, ref ushort buffer, ref int length)
        {
            if (text.Length + 1 > length) throw HR.Fail("the buffer holds " + length + " chars, " + (text.Length + 1) + " are needed");
            var chars = MemoryMarshal.CreateSpan(ref buffer, length);
            for (int i = 0; i < text.Length; i++) chars[i] = text[i];
            chars[text.Length] = 0;
            length = text.Length;
        }

        public void getDeclaredPrefix(int nIndex, ref ushort pwchPrefix, ref int pcchPrefix) =>
            Write(getDeclaredPrefixes()[nIndex], ref pwchPrefix, ref pcchPrefix);

        public void getPrefix(string pwszNamespaceURI, int nIndex, ref ushort pwchPrefix, ref int pcchPrefix)
        {
            if (string.IsNullOrEmpty(pwszNamespaceURI)) throw HR.Fail("no namespace URI", HR.E_INVALIDARG);
            Write(getPrefixes(pwszNamespaceURI)[nIndex], ref pwchPrefix, ref pcchPrefix);
        }

        /// <summary>With no node, the current context answers; an undeclared prefix gives the empty text.</summary>
        public void getURI(string pwchPrefix, IXMLDOMNode pContextNode, ref ushort pwchUri, ref int pcchUri)
        {
            object uri = pContextNode == null ? getURI(pwchPrefix) : getURIFromNode(pwchPrefix, pContextNode);
            Write((string)uri ?? "", ref pwchUri, ref pcchUri);
        }
    }

    public class NamespacePrefixes : IMXNamespacePrefixes
    {
        readonly List<string> prefixes;

        internal NamespacePrefixes(List<string> prefixes) { this.prefixes = prefixes; }

        public string this[int index] => index >= 0 && index < prefixes.Count ? prefixes[index] : throw HR.Fail("no prefix at index " + index);
        public int length => prefixes.Count;
    }
}
