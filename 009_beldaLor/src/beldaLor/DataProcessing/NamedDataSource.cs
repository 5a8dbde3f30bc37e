/*
 * Import source that reports its single name field as both its provider name and its source name.
 */
namespace beldaLor.DataProcessing;

public class NamedDataSource : ImportSourceBase
{
    string name;
    protected override string ProviderName => name;
    protected override string SourceName => name;

    public NamedDataSource()
    {
    }
}
