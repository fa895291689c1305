/*
 * Declares the events of the DOM document's XMLDOMDocumentEvents source interface, so that
 * managed callers subscribe to them with the two delegates of ClassesEventsAndEnums.cs.
 */
using System.Runtime.InteropServices;

namespace MSXML2
{
    // Summary:
    //     ondataavailable is raised when loaded data becomes available, onreadystatechange when
    //     the document's readyState changes.
    [ComVisible(false)]
    public interface XMLDOMDocumentEvents_Event
    {
        event XMLDOMDocumentEvents_ondataavailableEventHandler ondataavailable;
        event XMLDOMDocumentEvents_onreadystatechangeEventHandler onreadystatechange;
    }
}
