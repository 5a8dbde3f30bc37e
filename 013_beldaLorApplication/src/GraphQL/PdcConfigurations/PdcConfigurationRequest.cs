namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationRequest : EntityRequest
{
    public string? PdoPath { get; }
    public string? Name { get; }
    public int Position { get; }
    public string? Comment { get;  }
    public string? LstPath { get; }
}
