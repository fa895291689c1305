// The rule the declarations rest on: a derived COM interface repeats its base's members in the
// base's order with the same DispIds, and a ...Class member carries the DispId of the interface
// member it implements. A slip in one declaration sends calls to the wrong native member.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using MSXML2;
using Xunit;

public class DeclarationTests
{
    static readonly Type[] Types = typeof(IXMLDOMNode).Assembly.GetTypes();

    static int? DispIdOf(MemberInfo m) => m.GetCustomAttribute<DispIdAttribute>()?.Value;

    // The declared methods (property accessors included) in metadata order, which is vtable order.
    static List<string> Slots(Type t) =>
        t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .OrderBy(m => m.MetadataToken)
            .Select(m => m.Name + "=" + DispIdOf(m))
            .ToList();

    static IEnumerable<Type> Derived(Type b) => Types.Where(t => t.IsInterface && t != b && b.IsAssignableFrom(t));

    [Fact]
    public void NodeInterfacesRepeatTheNodeMembersInOneOrderWithOneSetOfDispIds()
    {
        var full = Derived(typeof(IXMLDOMNode))
            .Where(t => t.GetProperty("nodeName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null)
            .ToDictionary(t => t, t => Slots(t).TakeWhile(s => s != "transformNodeToObject=35").Append("transformNodeToObject=35").ToList());
        Assert.True(full.Count >= 7);
        var reference = full[typeof(IXTLRuntime)];
        Assert.Equal(36, reference.Count);
        foreach (var (type, slots) in full)
            Assert.True(reference.SequenceEqual(slots), type.Name + ": " + string.Join(" ", slots));

        // IXMLDOMNode itself and IXMLDOMDocument2 repeat only some node members: those keep the same
        // relative order and DispIds.
        foreach (var partial in new[] { typeof(IXMLDOMNode), typeof(IXMLDOMDocument2) })
        {
            var names = reference.Select(s => s.Split('=')[0]).ToHashSet();
            var slots = Slots(partial).Where(s => names.Contains(s.Split('=')[0])).ToList();
            Assert.NotEmpty(slots);
            Assert.Equal(slots, reference.Where(slots.Contains).ToList());
        }
    }

    [Fact]
    public void SchemaItemInterfacesRepeatTheItemAndParticleMembersInOrder()
    {
        foreach (var b in new[] { typeof(ISchemaItem), typeof(ISchemaParticle) })
        {
            var reference = Slots(b);
            var repeating = Derived(b).Where(t => Slots(t).FirstOrDefault()?.StartsWith("get_name=") == true).ToList();
            Assert.NotEmpty(repeating);
            foreach (var t in repeating)
                Assert.True(reference.SequenceEqual(Slots(t).Take(reference.Count)), t.Name + " against " + b.Name);
        }
        Assert.Equal(7, Slots(typeof(ISchemaItem)).Count);

        // The second schema collection repeats the whole table of the first, length and namespaceURI included.
        var collection = Slots(typeof(IXMLDOMSchemaCollection));
        Assert.Equal(collection, Slots(typeof(IXMLDOMSchemaCollection2)).Take(collection.Count));
    }

    [Fact]
    public void PropertiesCarryTheDispIdOfTheirAccessors()
    {
        foreach (var t in Types.Where(t => t.IsInterface))
            foreach (var p in t.GetProperties())
                foreach (var accessor in new[] { p.GetMethod, p.SetMethod }.Where(a => a != null))
                    Assert.True(DispIdOf(p) == DispIdOf(accessor), t.Name + "." + p.Name);
    }

    [Fact]
    public void ClassMembersCarryTheDispIdOfTheInterfaceMemberTheyImplement()
    {
        int checkedMembers = 0;
        foreach (var c in Types.Where(t => t.IsClass && t.IsImport))
            foreach (var i in c.GetInterfaces().Where(i => i.Assembly == c.Assembly))
            {
                var map = c.GetInterfaceMap(i);
                for (int k = 0; k < map.TargetMethods.Length; k++)
                {
                    var classId = DispIdOf(map.TargetMethods[k]);
                    if (classId == null) continue;
                    Assert.True(classId == DispIdOf(map.InterfaceMethods[k]), $"{c.Name}.{map.TargetMethods[k].Name} against {i.Name}");
                    checkedMembers++;
                }
            }
        Assert.True(checkedMembers > 50);
    }
}
