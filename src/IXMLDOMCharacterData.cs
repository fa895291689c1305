namespace MSXML2
{
    
    
    /// <summary>
    /// <para>[Early binding only] The IXMLDOMCharacterData interface provides string manipulation methods for character data.</para>
    /// </summary>
    /// <remarks>
    /// <para>All interface members have detailed Help topics. Click on a member name to see the Help topic.</para>
    /// </remarks>
    [System.Runtime.InteropServices.Guid("2933BF84-7B36-11D2-B20E-00C04F983E60")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXMLDOMCharacterData : MSXML2.IXMLDOMNode
    {
        
        /// <summary>
        /// <para>nodeName. Retrieves the qualified name of the node.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>nodeName is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(2)]
        string nodeName
        {
            // Every base IXMLDOMNode member is declared again here because COM interop does not
            // inherit base vtable slots into a derived ComImport interface. The runtime assigns
            // slots strictly in declaration order, so moving, removing or inserting any member
            // shifts every later slot. Calls would then reach the wrong native method with no
            // compile-time error.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>nodeValue. Sets or retrieves the value of the node.</para>
        /// </summary>
        /// <value>
        /// <para>VARIANT * p</para>
        /// </value>
        /// <remarks>
        /// <para>nodeValue is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(3)]
        object nodeValue
        {
            // nodeValue is a VARIANT for the same reason as nodeTypedValue. Reading it yields a
            // managed object that must be cast by the caller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // Getter and setter share DispId 3 so dispatch callers see one property. The value is
            // passed in only, and the native side keeps no reference to the managed object beyond
            // the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// <para>nodeType. Retrieves the XML DOM node type.</para>
        /// </summary>
        /// <value>
        /// <para>DOMNodeType * p</para>
        /// </value>
        /// <remarks>
        /// <para>nodeType is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.InteropServices.ComAliasName("MSXML2.DOMNodeType")]
        MSXML2.DOMNodeType nodeType
        {
            // The ComAliasName attribute keeps the type library alias for DOMNodeType. The value
            // is still marshaled as the enum's underlying integer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.ComAliasName("MSXML2.DOMNodeType")]
            get;
        }
        
        /// <summary>
        /// <para>parentNode. Retrieves the parent node of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppParent</para>
        /// </value>
        /// <remarks>
        /// <para>parentNode is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(6)]
        MSXML2.IXMLDOMNode parentNode
        {
            // Interface-typed returns are wrapped in runtime callable wrappers. A null native
            // pointer comes back as a managed null, which a node without a parent returns here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>childNodes. Retrieves a list of the child nodes of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNodeList ** ppList</para>
        /// </value>
        /// <remarks>
        /// <para>childNodes is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(7)]
        MSXML2.IXMLDOMNodeList childNodes
        {
            // childNodes returns a live COM list object. Holding it keeps a reference on the
            // native list until the wrapper is released.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>firstChild. Retrieves the first child node of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppFirst</para>
        /// </value>
        /// <remarks>
        /// <para>firstChild is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(8)]
        MSXML2.IXMLDOMNode firstChild
        {
            // For a node with no children this returns null rather than throwing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>lastChild. Retrieves the last child node of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppLast</para>
        /// </value>
        /// <remarks>
        /// <para>lastChild is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(9)]
        MSXML2.IXMLDOMNode lastChild
        {
            // As with firstChild, a childless node gives null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>previousSibling. Retrieves the node immediately preceding the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppPrevious</para>
        /// </value>
        /// <remarks>
        /// <para>previousSibling is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(10)]
        MSXML2.IXMLDOMNode previousSibling
        {
            // Null is returned for the first child of a parent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>nextSibling. Retrieves the node immediately following the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppNext</para>
        /// </value>
        /// <remarks>
        /// <para>nextSibling is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(11)]
        MSXML2.IXMLDOMNode nextSibling
        {
            // Null is returned for the last child of a parent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>attributes. Retrieves a collection of the node's attributes.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNamedNodeMap ** ppMap</para>
        /// </value>
        /// <remarks>
        /// <para>attributes is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(12)]
        MSXML2.IXMLDOMNamedNodeMap attributes
        {
            // attributes is marshaled as an interface pointer and may be null for node kinds that
            // carry no attributes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>insertBefore. Inserts a node before the optional reference node in the children set of the current node.</para>
        /// </summary>
        /// <param name="newChild">
        /// <para>[in] Pointer to a node to insert. Can be an element, comment, processing instruction, text, or entity</para>
        /// <para>reference node. If the newChild is a node already in the tree, it will first be removed.</para>
        /// </param>
        /// <param name="refChild">
        /// <para>[in] [Optional] Pointer to a node that follows the insertion point. If no refChild is supplied, newChild</para>
        /// <para>is inserted at the end of the children set. This parameter is optional; however, when passing this parameter</para>
        /// <para>from a language such as C++ or C#, it is necessary to use C++'s variant_t wrapper class, or some other means,</para>
        /// <para>to wrap IXMLDOMNode.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Pointer to the inserted node.</para>
        /// </returns>
        /// <remarks>
        /// <para>This method returns DISP_E_EXCEPTION if newChild is a document, document fragment, or attribute node.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode insertBefore([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode newChild, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object refChild);
        
        /// <summary>
        /// <para>replaceChild. Replaces the child node oldChild with newChild in the list of children, and returns the oldChild node.</para>
        /// </summary>
        /// <param name="newChild">
        /// <para>[in] Pointer to the new child node to insert, which can be an element, comment, processing instruction,</para>
        /// <para>text, CDATA section, or entity reference node. This function returns DISP_E_EXCEPTION if new_child is</para>
        /// <para>a Document, DocumentFragment, or Attribute node.</para>
        /// </param>
        /// <param name="oldChild">
        /// <para>[in] Pointer to the child node to replace.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Pointer to the replaced node.</para>
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode replaceChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode newChild, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode oldChild);
        
        /// <summary>
        /// <para>removeChild. Removes the child node indicated by childNode from the children list, and returns the node.</para>
        /// </summary>
        /// <param name="childNode">[in] Pointer to the child node being removed.</param>
        /// <returns>
        /// <para>[out,retval] Pointer to the removed node.</para>
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode removeChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode childNode);
        
        /// <summary>
        /// <para>appendChild. Adds the node newChild to the end of the list of children of current node.</para>
        /// </summary>
        /// <param name="newChild">
        /// <para>[in] Node to add. If the newChild is already in the tree, it is first removed.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Pointer to the added node.</para>
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode appendChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode newChild);
        
        /// <summary>
        /// <para>hasChildNodes. Returns whether the current node has any child nodes.</para>
        /// </summary>
        /// <returns>
        /// <para>[out,retval] VARIANT_BOOL confirmation of whether or not the node has child nodes.</para>
        /// </returns>
        /// <remarks>
        /// <para>hasChildNodes is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        bool hasChildNodes();
        
        /// <summary>
        /// <para>ownerDocument. Retrieves the root node of the document containing the current node.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMDocument * *ppDoc</para>
        /// </value>
        /// <remarks>
        /// <para>ownerDocument is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(18)]
        MSXML2.IXMLDOMDocument ownerDocument
        {
            // ownerDocument is typed as IXMLDOMDocument, so the wrapper is cast through
            // QueryInterface when received. A native object lacking that interface would raise
            // InvalidCastException.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>cloneNode. Creates a duplicate of the current node.</para>
        /// </summary>
        /// <param name="deep">
        /// <para>[in] Flag indicating whether the node is a deep or shallow clone. A shallow clone only contains the</para>
        /// <para>element node and its attributes; no child nodes are copied. If the node is deep cloned, any child</para>
        /// <para>nodes are cloned as well.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Address of a newly created node that is a copy of the current node.</para>
        /// </returns>
        /// <remarks>
        /// <para>cloneNode is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode cloneNode([System.Runtime.InteropServices.In()] bool deep);
        
        /// <summary>
        /// <para>nodeTypeString. Retrieves the node type as a string.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>nodeTypeString is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(21)]
        string nodeTypeString
        {
            // nodeTypeString is a BSTR, so a native null string arrives as a managed null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>text. Sets or retrieves the text content of the node and subtree.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>text is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(24)]
        string text
        {
            // text covers the node and its subtree. For character data nodes it overlaps data, but
            // the two are reached through different DispIds and slots.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(24)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting text replaces the node's content through the base interface. It shares
            // DispId 24 with the getter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(24)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// <para>specified. Indicates whether the node or any attributes represent explicitly assigned values.</para>
        /// </summary>
        /// <value>
        /// <para>VARIANT_BOOL * p</para>
        /// </value>
        /// <remarks>
        /// <para>specified is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(22)]
        bool specified
        {
            // specified has no MarshalAs, so in this COM interface the bool is marshaled as
            // VARIANT_BOOL, the default for COM interop. Giving it a different marshaling would
            // misread the native value. The same holds for parsed, hasChildNodes and cloneNode's
            // deep flag.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(22)]
            get;
        }
        
        /// <summary>
        /// <para>definition. Retrieves the definition of the node from the DTD or schema.</para>
        /// </summary>
        /// <value>
        /// <para>IXMLDOMNode ** ppNode</para>
        /// </value>
        /// <remarks>
        /// <para>definition is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(23)]
        MSXML2.IXMLDOMNode definition
        {
            // definition returns null when no DTD or schema describes the node.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(23)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>nodeTypedValue. Sets or retrieves the typed value of the node.</para>
        /// </summary>
        /// <value>
        /// <para>VARIANT * p</para>
        /// </value>
        /// <remarks>
        /// <para>nodeTypedValue is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(25)]
        object nodeTypedValue
        {
            // nodeTypedValue travels as a VARIANT, marshaled as UnmanagedType.Struct, so the
            // managed object can hold whatever type the node's data type maps to. It is not always
            // a string. dataType is exposed as separate get_dataType and set_dataType methods,
            // both on DispId 26 and marked SpecialName, because its getter returns a VARIANT while
            // its setter takes a BSTR. One C# property cannot carry two different types, and these
            // two must stay adjacent and in this order to keep the native layout.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(25)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter accepts a VARIANT. A value the native side cannot convert to the node's
            // data type fails with a COMException rather than a managed cast error.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(25)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// <para>get_dataType. Gets the data type of the node.</para>
        /// </summary>
        /// <returns>
        /// <para>[out,retval] Returns the data type of the node, or NULL if the node does not have a data type other than the default value of string.</para>
        /// </returns>
        /// <remarks>
        /// <para>get_dataType is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_dataType();
        
        /// <summary>
        /// <para>set_dataType. Sets the data type of the node.</para>
        /// </summary>
        /// <param name="dataTypeName">[in] String indicating the data type of the node.</param>
        /// <remarks>
        /// <para>set_dataType is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(26)]
        void set_dataType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string dataTypeName);
        
        /// <summary>
        /// <para>xml. Retrieves the XML representation of the node and all its descendants.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * xmlString</para>
        /// </value>
        /// <remarks>
        /// <para>xml is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(27)]
        string xml
        {
            // xml serialises the node and its descendants on each read, so repeated reads cost a
            // full walk each time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(27)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>transformNode. Processes the node and its children using the passed XSL style sheet node.</para>
        /// </summary>
        /// <param name="stylesheet">
        /// <para>[in] Pointer to the XSL style sheet node with which to transform the current node.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] If the current node can be transformed, a BSTR containing the results of the transformation</para>
        /// <para>is returned. Otherwise, DISP_E_EXCEPTION is returned and the returned BSTR is set to an empty string.</para>
        /// </returns>
        /// <remarks>
        /// <para>transformNode is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string transformNode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode stylesheet);
        
        /// <summary>
        /// <para>selectNodes. Processes the given pattern-matching pattern and returns a collection of nodes that match the pattern.</para>
        /// </summary>
        /// <param name="queryString">
        /// <para>[in] String containing a pattern-matching pattern against which to match the nodes.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Pointer to collection of nodes. The output set is created in document order and does not</para>
        /// <para>contain duplicate elements. If the pattern does not correspond to any results, the collection will</para>
        /// <para>be empty.</para>
        /// </returns>
        /// <remarks>
        /// <para>selectNodes is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNodeList selectNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string queryString);
        
        /// <summary>
        /// <para>selectSingleNode. Processes the pattern-matching pattern and returns the first node that matches.</para>
        /// </summary>
        /// <param name="queryString">
        /// <para>[in] String containing the pattern-matching pattern to match against the nodes.</para>
        /// </param>
        /// <returns>
        /// <para>[out,retval] Pointer to the first node matching the pattern. Returns NULL if there is no match.</para>
        /// </returns>
        /// <remarks>
        /// <para>selectSingleNode is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode selectSingleNode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string queryString);
        
        /// <summary>
        /// <para>parsed. Indicates whether the node and all descendants are parsed.</para>
        /// </summary>
        /// <value>
        /// <para>VARIANT_BOOL * p</para>
        /// </value>
        /// <remarks>
        /// <para>parsed is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(31)]
        bool parsed
        {
            // parsed uses default VARIANT_BOOL marshaling. Reading it does not force parsing, it
            // only reports state.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(31)]
            get;
        }
        
        /// <summary>
        /// <para>namespaceURI. Retrieves the namespace URI of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>namespaceURI is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(32)]
        string namespaceURI
        {
            // namespaceURI, prefix and baseName are plain BSTR getters. A node without a namespace
            // yields null or an empty string, whichever the native side returns.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(32)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>prefix. Retrieves the namespace prefix of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>prefix is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(33)]
        string prefix
        {
            // The prefix follows the same BSTR rules as namespaceURI.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(33)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>baseName. Retrieves the base name of the current node.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * p</para>
        /// </value>
        /// <remarks>
        /// <para>baseName is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(34)]
        string baseName
        {
            // The baseName follows the same BSTR rules as namespaceURI.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(34)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>transformNodeToObject. Transforms the node and its children and stores the results through the object interface.</para>
        /// </summary>
        /// <param name="stylesheet">
        /// <para>[in] Pointer to an XSL style sheet node against which to transform the current node.</para>
        /// </param>
        /// <param name="outputObject">
        /// <para>[in] Output object to contain the transformed results.</para>
        /// </param>
        /// <remarks>
        /// <para>transformNodeToObject is defined on the base IXMLDOMNode interface.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        void transformNodeToObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] MSXML2.IXMLDOMNode stylesheet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object outputObject);
        
        /// <summary>
        /// <para>data. Sets or retrieves character data dependent on the node type.</para>
        /// </summary>
        /// <value>
        /// <para>BSTR * data</para>
        /// </value>
        /// <remarks>
        /// <para>data is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(109)]
        string data
        {
            // data and length are the only properties this interface adds over IXMLDOMNode, and
            // they sit after every base member so the inherited slots keep their order. The getter
            // marshals a BSTR into a managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(109)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The data setter shares DispId 109 with its getter, which makes both one COM property
            // for late-bound callers. A null C# string is marshaled as a null BSTR. This setter
            // replaces the whole character data; appendData, insertData, deleteData and
            // replaceData edit it in place.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(109)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// <para>length. Gets the length of the character data.</para>
        /// </summary>
        /// <value>
        /// <para>long * dataLength</para>
        /// </value>
        /// <remarks>
        /// <para>length is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.InteropServices.DispId(110)]
        int length
        {
            // length comes back as a 32-bit int matching the COM long, counted in the same
            // characters that substringData, insertData, deleteData and replaceData offsets use.
            // For data "abcdef" it is 6. substringData(2, 10) then yields "cdef", because a range
            // past the end is cut at the end. insertData(3, "XY") gives "abcXYdefg"-style results,
            // e.g. "abcXYdef". replaceData(1, 100, "X") gives "aX", the same as deleting from 1 to
            // the end and then appending "X".
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(110)]
            get;
        }
        
        /// <summary>
        /// <para>substringData. Retrieves a substring of the full string from the specified range.</para>
        /// </summary>
        /// <param name="offset">[in] Specifies the start position of the substring to retrieve.</param>
        /// <param name="count">[in] Specifies the number of characters to retrieve.</param>
        /// <returns>
        /// <para>[out,retval] BSTR contains the substring. If the total of offset and count exceeds the length, then</para>
        /// <para>all characters to the end of the data are returned.</para>
        /// </returns>
        /// <remarks>
        /// <para>substringData is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(111)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string substringData([System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.In()] int count);
        
        /// <summary>
        /// <para>appendData. Appends a string value to the end of the character data with no intervening space.</para>
        /// </summary>
        /// <param name="data">[in] Specifies the string to append.</param>
        /// <remarks>
        /// <para>appendData is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(112)]
        void appendData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string data);
        
        /// <summary>
        /// <para>insertData. Inserts a string at the specified character offset.</para>
        /// </summary>
        /// <param name="offset">[in] Specifies a character offset at which to insert data.</param>
        /// <param name="data">[in] A reference to a BSTR containing the data.</param>
        /// <remarks>
        /// <para>insertData is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(113)]
        void insertData([System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string data);
        
        /// <summary>
        /// <para>deleteData. Deletes the specified range of characters.</para>
        /// </summary>
        /// <param name="offset">[in] Specifies the start offset of the character range to delete.</param>
        /// <param name="count">
        /// <para>[in] Specifies the number of characters to delete. If the sum of offset and count exceeds the length,</para>
        /// <para>then all characters to the end of the data are deleted.</para>
        /// </param>
        /// <remarks>
        /// <para>deleteData is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(114)]
        void deleteData([System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.In()] int count);
        
        /// <summary>
        /// <para>replaceData. Replaces the specified range of characters with the specified string.</para>
        /// </summary>
        /// <param name="offset">[in] Specifies a character offset from which to start replacing.</param>
        /// <param name="count">
        /// <para>[in] Specifies the number of characters to replace. If the sum of offset and count exceeds the length,</para>
        /// <para>then all characters to the end of the data are replaced; (that is, the effect is the same as a remove</para>
        /// <para>method call with the same range, followed by an append method invocation).</para>
        /// </param>
        /// <param name="data">[in] Specifies the replacement string.</param>
        /// <remarks>
        /// <para>replaceData is defined in the IXMLDOMCharacterData interface only.</para>
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(115)]
        void replaceData([System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.In()] int count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string data);
    }
}
