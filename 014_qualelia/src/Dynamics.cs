/*
 * Describes reflected types, members, properties and methods as descriptor objects, and indexes
 * those descriptors in concurrent dictionaries. Text and derived values such as titles,
 * categories, defaults and value types are stored in DeferredValue wrappers rather than as plain
 * fields. TypeCache looks up TypeDescriptor by string key and keeps a second index by Type, and
 * both TypeCache and TypeDescriptor hold a BindingCache of MemberBinding entries. TypeDescriptor,
 * PropertyEntry and MethodEntry each reach a PropertyMap through a deferred field, and PropertyMap
 * indexes PropertyEntry both by name and by PropertyInfo. AssemblyDocCache keeps per-assembly XML
 * documents beside per-assembly exceptions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
namespace qualelia.Computations;

public sealed partial class MemberBinding : ServiceHost, IEquatable<MemberBinding>
{
    private readonly Type memberType;
    private readonly AssemblyInfo assembly;
    private readonly string name;
    private readonly DeferredValue<string> description;
    private readonly DeferredValue<string> details;

    /// <summary>
    /// Key and FullName are get-only auto-properties, so they are fixed when the binding is
    /// constructed and cannot change afterwards.
    /// </summary>
    public string Key { get; }

    public string FullName { get; }

    public Type MemberType => this.memberType;

    public string Name => this.name;

    private AssemblyInfo OwnerAssembly => this.assembly;

    private DeferredValue<string> Description => this.description;

    private DeferredValue<string> Details => this.details;
}

public sealed partial class BindingCache : ConcurrentDictionary<string, MemberBinding>
{
    /// <summary>
    /// Each call creates a new BindingCache from the current one, so the caller always gets a
    /// distinct dictionary object rather than this instance.
    /// </summary>
    public BindingCache Clone() => new BindingCache(this);
}

/// <summary>
/// Indexes TypeDescriptor by string key through the base dictionary and by Type through ByType.
/// </summary>
public sealed class TypeCache : ConcurrentDictionary<string, TypeDescriptor>
{
    private readonly BindingCache bindings;
    /// <summary>
    /// The byType index is a separate dictionary from the string-keyed base. A descriptor added to
    /// one index appears in the other only if it is added to both.
    /// </summary>
    private readonly ConcurrentDictionary<Type, TypeDescriptor> byType;

    public ConcurrentDictionary<Type, TypeDescriptor> ByType => this.byType;

    private BindingCache Bindings => this.bindings;
}

/// <summary>
/// Wraps a single Type. Its members are held as a deferred sequence of MemberBinding, next to a
/// BindingCache reference.
/// </summary>
public sealed class TypeDescriptor : ServiceHost
{
    private readonly BindingCache bindings;
    private readonly Type type;
    private readonly AssemblyInfo assembly;
    private readonly DeferredValue<PropertyMap> properties;
    private readonly DeferredValue<string> title;
    private readonly DeferredValue<string> description;
    private readonly DeferredValue<string> details;
    private readonly DeferredValue<IEnumerable<MemberBinding>> members;
    private readonly DeferredValue<MethodEntry> method;
    private readonly DeferredValue<string> category;
    private readonly DeferredValue<int> order;
    private readonly DeferredValue<int> level;
    private readonly DeferredValue<bool> isHidden;

    public Type DeclaredType => this.type;

    private BindingCache Bindings => this.bindings;

    private AssemblyInfo OwnerAssembly => this.assembly;

    private DeferredValue<PropertyMap> Properties => this.properties;

    private DeferredValue<string> Title => this.title;

    private DeferredValue<string> Description => this.description;

    private DeferredValue<string> Details => this.details;

    private DeferredValue<IEnumerable<MemberBinding>> Members => this.members;

    private DeferredValue<MethodEntry> Method => this.method;

    private DeferredValue<string> Category => this.category;

    private DeferredValue<int> Order => this.order;

    private DeferredValue<int> Level => this.level;

    private DeferredValue<bool> IsHidden => this.isHidden;
}

/// <summary>
/// Both maps are keyed by Assembly. One holds each assembly's XmlDocument and the other holds an
/// Exception per assembly, so loaded documents and failures are kept apart.
/// </summary>
public static class AssemblyDocCache
{
    private static readonly ConcurrentDictionary<Assembly, XmlDocument> documents;
    private static readonly ConcurrentDictionary<Assembly, Exception> failures;
}

/// <summary>
/// Follows the same two-index pattern as TypeCache: entries by name in the base dictionary and by
/// PropertyInfo in PropertyByInfo.
/// </summary>
public sealed class PropertyMap : ConcurrentDictionary<string, PropertyEntry>
{
    private readonly ConcurrentDictionary<PropertyInfo, PropertyEntry> propertyByInfo;
    private readonly bool isReadOnly;

    public ConcurrentDictionary<PropertyInfo, PropertyEntry> PropertyByInfo => this.propertyByInfo;

    public bool IsReadOnly => this.isReadOnly;

    /// <summary>
    /// These counts are get-only auto-properties, fixed at construction. They keep their values
    /// when entries are later added or removed through the concurrent dictionary methods.
    /// </summary>
    public int ReadableCount { get; }

    public int WritableCount { get; }

    public int IndexedCount { get; }
}

/// <summary>
/// Describes one PropertyInfo. Its title, default value, read/write flags, value type and index
/// types are each held in their own deferred field.
/// </summary>
public sealed class PropertyEntry : ServiceHost
{
    private readonly PropertyInfo info;
    private readonly Type type;
    private readonly AssemblyInfo assembly;
    private readonly DeferredValue<PropertyMap> properties;
    private readonly DeferredValue<string> title;
    private readonly DeferredValue<string> description;
    private readonly DeferredValue<string> details;
    private readonly DeferredValue<int> index;
    private readonly DeferredValue<object> defaultValue;
    private readonly DeferredValue<bool> canRead;
    private readonly DeferredValue<bool> canWrite;
    private readonly DeferredValue<Type> valueType;
    private readonly DeferredValue<Type[]> indexTypes;

    public PropertyInfo Info => this.info;

    public Type DeclaredType => this.type;

    /// <summary>
    /// IndexTypes is a get-only value set at construction and is stored separately from the
    /// deferred indexTypes field.
    /// </summary>
    public Type[] IndexTypes { get; }

    private AssemblyInfo OwnerAssembly => this.assembly;

    private DeferredValue<PropertyMap> Properties => this.properties;

    private DeferredValue<string> Title => this.title;

    private DeferredValue<string> Description => this.description;

    private DeferredValue<string> Details => this.details;

    private DeferredValue<int> Index => this.index;

    private DeferredValue<object> DefaultValue => this.defaultValue;

    private DeferredValue<bool> CanRead => this.canRead;

    private DeferredValue<bool> CanWrite => this.canWrite;

    private DeferredValue<Type> LazyValueType => this.valueType;

    private DeferredValue<Type[]> LazyIndexTypes => this.indexTypes;
}

/// <summary>
/// Describes a method-level entry for one declared Type. Its element type is fixed at construction,
/// and its value type is held deferred.
/// </summary>
public sealed class MethodEntry : ServiceHost
{
    private readonly Type type;
    private readonly AssemblyInfo assembly;
    private readonly DeferredValue<PropertyMap> properties;
    private readonly DeferredValue<string> title;
    private readonly DeferredValue<string> description;
    private readonly DeferredValue<string> details;
    private readonly DeferredValue<Type> valueType;

    public Type DeclaredType => this.type;

    public Type ElementType { get; }

    private AssemblyInfo OwnerAssembly => this.assembly;

    private DeferredValue<PropertyMap> Properties => this.properties;

    private DeferredValue<string> Title => this.title;

    private DeferredValue<string> Description => this.description;

    private DeferredValue<string> Details => this.details;

    private DeferredValue<Type> LazyValueType => this.valueType;
}
