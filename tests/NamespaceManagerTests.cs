// The namespace manager jobs, through IVBMXNamespaceManager and IMXNamespaceManager on the stand-in.
using System.Linq;
using MSXML2;
using Xunit;
using static DOMTests;

public class NamespaceManagerTests
{
    /// <summary>
    /// Reads the list by index from 0 to length - 1 so whole lists, order included, can be
    /// compared.
    /// </summary>
    static string[] Prefixes(IMXNamespacePrefixes list) => Enumerable.Range(0, list.length).Select(i => list[i]).ToArray();

    [Fact]
    public void ContextsDeclareAndLookUpPrefixes()
    {
        MXNamespaceManager manager = new Stubs.MXNamespaceManager();
        // A new manager already declares "xml".
        Assert.Equal(new[] { "xml" }, Prefixes(manager.getDeclaredPrefixes()));
        manager.declarePrefix("a", "urn:a");
        Assert.Equal("urn:a", manager.getURI("a"));
        Assert.Null(manager.getURI("b"));

        // Declarations after pushContext shadow the outer ones until popContext drops them.
        manager.pushContext();
        manager.declarePrefix("b", "urn:b");
        manager.declarePrefix("a", "urn:a2");
        // Two prefixes may name one URI; getPrefixes returns both in declaration order.
        manager.declarePrefix("c", "urn:b");
        Assert.Equal("urn:a2", manager.getURI("a"));
        // The visible prefixes are listed once each, outer ones first, so the rebound "a" keeps
        // its place.
        Assert.Equal(new[] { "xml", "a", "b", "c" }, Prefixes(manager.getDeclaredPrefixes()));
        Assert.Equal(new[] { "b", "c" }, Prefixes(manager.getPrefixes("urn:b")));
        // "a" now maps to urn:a2, so no visible prefix maps to urn:a.
        Assert.Empty(Prefixes(manager.getPrefixes("urn:a")));
        Fails(E_FAIL, () => _ = manager.getDeclaredPrefixes()[4]);
        manager.popContext();
        Assert.Equal("urn:a", manager.getURI("a"));
        Assert.Null(manager.getURI("b"));
        // The base context cannot be popped.
        Fails(E_FAIL, () => manager.popContext());

        var doc = Load("<r xmlns:p='urn:p' xmlns='urn:default'><c xmlns:q='urn:q'/></r>");
        var c = doc.selectSingleNode("/*/*");
        // With false only the node's own declarations are taken; the default also takes its
        // ancestors', including the default namespace under "".
        manager.pushNodeContext(c, false);
        Assert.Equal(("urn:q", null), (manager.getURI("q"), manager.getURI("p")));
        manager.popContext();
        manager.pushNodeContext(c);
        Assert.Equal(("urn:q", "urn:p", "urn:default"), (manager.getURI("q"), manager.getURI("p"), manager.getURI("")));
        // getURIFromNode resolves against the node without touching the context stack.
        Assert.Equal("urn:p", manager.getURIFromNode("p", c));
        Assert.Null(manager.getURIFromNode("none", c));

        // reset returns to the starting state: only "xml", and no context to pop.
        manager.reset();
        Assert.Null(manager.getURI("a"));
        Fails(E_FAIL, () => manager.popContext());
        Assert.Equal("http://www.w3.org/XML/1998/namespace", manager.getURI("xml"));
        // "xmlns" is reserved, and a prefix must be a valid name.
        Fails(E_INVALIDARG, () => manager.declarePrefix("xmlns", "urn:x"));
        Fails(E_INVALIDARG, () => manager.declarePrefix("1a", "urn:x"));
    }

    [Fact]
    public void OverrideInTheSameContextIsRefusedWhenNotAllowed()
    {
        var manager = new Stubs.MXNamespaceManager();
        IMXNamespaceManager native = manager;
        // Override is on at first, so the second declaration of "a" in the same context replaces
        // the first.
        Assert.True(native.getAllowOverride());
        native.declarePrefix("a", "urn:1");
        native.declarePrefix("a", "urn:2");
        native.putAllowOverride(false);
        // With override off, a prefix cannot be redeclared in its own context, but a new context
        // may still rebind it.
        Fails(E_FAIL, () => native.declarePrefix("a", "urn:3"));
        native.pushContext();
        native.declarePrefix("a", "urn:3");
        Assert.Equal("urn:3", manager.getURI("a"));
    }

    [Fact]
    public void BufferCallsWriteIntoTheCallersBuffer()
    {
        IMXNamespaceManager manager = new Stubs.MXNamespaceManager();
        manager.declarePrefix("ab", "urn:x");
        var buffer = new ushort[8];
        string Text(int length) => new string(buffer.Take(length).Select(c => (char)c).ToArray());

        // length goes in as the buffer's capacity and comes back as the number of characters
        // written.
        int length = buffer.Length;
        // Index 1 is "ab" because index 0 is "xml"; a terminating zero follows the two characters.
        manager.getDeclaredPrefix(1, ref buffer[0], ref length);
        Assert.Equal(("ab", (ushort)0), (Text(length), buffer[2]));
        length = buffer.Length;
        manager.getPrefix("urn:x", 0, ref buffer[0], ref length);
        Assert.Equal("ab", Text(length));
        length = buffer.Length;
        // With a null node the URI is taken from the manager's own contexts.
        manager.getURI("ab", null, ref buffer[0], ref length);
        Assert.Equal("urn:x", Text(length));
        length = buffer.Length;
        manager.getURI("p", Load("<r xmlns:p='urn:p'/>").selectSingleNode("/r"), ref buffer[0], ref length);
        Assert.Equal("urn:p", Text(length));

        // Capacity 2 holds "ab" but not its terminating zero, so the call fails.
        length = 2;
        Fails(E_FAIL, () => manager.getDeclaredPrefix(1, ref buffer[0], ref length));
        length = buffer.Length;
        // Index 2 is past the two declared prefixes, urn:x has only prefix 0, and an empty URI is
        // refused with E_INVALIDARG.
        Fails(E_FAIL, () => manager.getDeclaredPrefix(2, ref buffer[0], ref length));
        Fails(E_FAIL, () => manager.getPrefix("urn:x", 1, ref buffer[0], ref length));
        Fails(E_INVALIDARG, () => manager.getPrefix("", 0, ref buffer[0], ref length));
    }
}
