using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

/// <summary>
/// Settings shared by every data source request, covering reference links, parent, access level and
/// which export formats can be downloaded.
/// </summary>
public abstract class DatasourceRequest : SignalGroupRequest
{
    /// <summary>
    /// Each Downloadable flag is a separate, non-nullable switch, so a request that leaves one out
    /// turns it off.
    /// </summary>
    public bool DownloadablePdfPaths { get; }
    public Guid? ReferenceSignalGroupItemId { get; }
    public bool DisplayOnlyFileNames { get; }
    public Guid? ChildReferenceDatasourceId { get; }
    public bool DownloadableParquetPaths { get; }
    public Guid? ParentId { get; }
    /// <summary>
    /// Non-nullable, so a request that leaves it out gets AccessLevel's default member.
    /// </summary>
    public AccessLevel Access { get; }
    public bool DownloadableCsvPaths { get; }
    public bool DownloadableZipPaths { get; }
    public Guid? ReferenceDatasourceId { get; }
}
