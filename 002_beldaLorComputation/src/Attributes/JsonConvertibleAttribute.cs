namespace qualelia.Converters;

/// <summary>
/// Names a type or property by the tag it is written under in JSON.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property, AllowMultiple = false)]
public sealed class JsonConvertibleAttribute(string tag) : Attribute
{
    public string Tag { get; } = tag;
}
