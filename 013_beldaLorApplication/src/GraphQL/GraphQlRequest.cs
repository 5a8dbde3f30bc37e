/*
 * Base request input carrying a settable Guid that every subclass inherits.
 */
namespace beldaLor.Application.GraphQL;

public class GraphQlRequest
{
    public Guid Guid { get; set; }
}
