// Loads an XML file and prints the name and text of each node that an XPath selects, one a line:
//   dotnet run --project example -- <file.xml> <xpath>
// The document is the stand-in's (there is no COM here); from then on only the MSXML2 interfaces are used.
using System;
using MSXML2;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <file.xml> <xpath>");
    return 2;
}

IXMLDOMDocument2 doc = new Stubs.DOMDocument();
if (!doc.load(args[0]))
{
    Console.Error.WriteLine($"{args[0]} does not parse");
    return 1;
}
IXMLDOMNodeList nodes;
try { nodes = doc.selectNodes(args[1]); }
catch (System.Runtime.InteropServices.COMException e)
{
    Console.Error.WriteLine($"{args[1]} does not select nodes: {e.Message}");
    return 1;
}
foreach (IXMLDOMNode node in nodes)
{
    var runtime = (IXTLRuntime)node;
    Console.WriteLine($"{runtime.nodeName}: {runtime.text}");
}
return 0;
