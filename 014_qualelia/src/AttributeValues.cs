namespace qualelia.Computations;

// The other halves of the value attributes: each keeps the one value it is given.

public partial class AssemblyNameAttribute
{
    readonly string ica;

    public AssemblyNameAttribute(string value) => this.ica = value;
}

public partial class BoolAttribute
{
    readonly bool ica;

    public BoolAttribute(bool value) => this.ica = value;
}

public partial class DefaultValueAttribute
{
    readonly object ica;

    public DefaultValueAttribute(object value) => this.ica = value;
}

public partial class DescriptionAttribute
{
    readonly string ica;

    public DescriptionAttribute(string value) => this.ica = value;
}

public partial class DisplayNameAttribute
{
    readonly string ica;

    public DisplayNameAttribute(string value) => this.ica = value;
}

public partial class GroupAttribute
{
    readonly string ica;

    public GroupAttribute(string value) => this.ica = value;
}

public partial class KeyAttribute
{
    readonly string ica;

    public KeyAttribute(string value) => this.ica = value;
}

public partial class LengthAttribute
{
    readonly int ica;

    public LengthAttribute(int value) => this.ica = value;
}

public partial class OrderAttribute
{
    readonly int ica;

    public OrderAttribute(int value) => this.ica = value;
}

public partial class PrecisionAttribute
{
    readonly int ica;

    public PrecisionAttribute(int value) => this.ica = value;
}

public partial class RequiredAttribute
{
    readonly bool ica;

    public RequiredAttribute(bool value) => this.ica = value;
}

public partial class TagAttribute
{
    readonly string ica;

    public TagAttribute(string value) => this.ica = value;
}
