/// <summary>
/// An empty sealed class that declares no fields, properties or methods.
/// </summary>
public sealed class DefaultStateHolder
{
}
