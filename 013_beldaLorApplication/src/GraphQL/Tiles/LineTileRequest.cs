namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Line tile input. Its four flags are independent booleans.
/// </summary>
public class LineTileRequest : TileRequest
{
    public bool LastFileSignals { get; }
    public bool UseReferenceSignals { get; }
    public bool HideRepeatedTextMarks { get; }
    public bool UseEvents { get; }
}

public sealed class LineTileRequestInputObjectType : TileRequestInputObjectType<LineTileRequest>
{
    public LineTileRequestInputObjectType()
    {
    }
}
