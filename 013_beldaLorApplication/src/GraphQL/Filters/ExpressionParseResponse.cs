
/*
 * Reports a parse result; Parsed is derived and is true exactly when the inherited Error is null.
 */
namespace beldaLor.Application.GraphQL.Filters;

public sealed class ExpressionParseResponse : GraphQlResponse
{
    public long? ParsedXLow { get; set; }
    public long? ParsedXHigh { get; set; }

    public bool Parsed => this.Error is null;
    public string Expression { get; }
}
