/// <summary>
/// Text filters: two hold string arrays, and one of those also holds a single Text string, while
/// three hold a single string value.
/// </summary>
public sealed class TextArrayValueA : FilterBase
{
    private string Text { get; }

    private string[] Values { get; }
}

public sealed class TextValueA : FilterBase
{
    private string Value { get; }
}

public sealed class TextArrayValueB : FilterBase
{
    private string[] Values { get; }
}

public sealed class TextValueB : FilterBase
{
    private string Value { get; }
}

public sealed class TextValueC : FilterBase
{
    private string Value { get; }
}
