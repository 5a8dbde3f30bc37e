/*
 * Base input for data sources: download switches for each path format, a file-name display switch,
 * an access level, and optional parent and reference ids. Its protected Update applies the
 * inherited signal group update, then copies all ten values onto the Datasource and returns it.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class DatasourceRequest : SignalGroupRequest
{
    public bool DownloadablePdfPaths { get; set; }
    public Guid? ReferenceSignalGroupItemId { get; set; }
    public bool DisplayOnlyFileNames { get; set; }
    public Guid? ChildReferenceDatasourceId { get; set; }
    public bool DownloadableParquetPaths { get; set; }
    public Guid? ParentId { get; set; }
    public AccessLevel Access { get; set; }
    public bool DownloadableCsvPaths { get; set; }
    public bool DownloadableZipPaths { get; set; }
    public Guid? ReferenceDatasourceId { get; set; }

    protected Domain.Entities.SignalGroupItems.Datasource Update(Domain.Entities.SignalGroupItems.Datasource datasource)
    {
        // Runs first, so for any property that both levels write, the value copied below is the
        // one kept.
        base.Update(datasource);
        datasource.DownloadablePdfPaths = DownloadablePdfPaths;
        // Ids are copied even when null, so a null in the request clears the link instead of
        // keeping it.
        datasource.ReferenceSignalGroupItemId = ReferenceSignalGroupItemId;
        datasource.DisplayOnlyFileNames = DisplayOnlyFileNames;
        datasource.ChildReferenceDatasourceId = ChildReferenceDatasourceId;
        datasource.DownloadableParquetPaths = DownloadableParquetPaths;
        datasource.ParentId = ParentId;
        datasource.Access = Access;
        datasource.DownloadableCsvPaths = DownloadableCsvPaths;
        datasource.DownloadableZipPaths = DownloadableZipPaths;
        datasource.ReferenceDatasourceId = ReferenceDatasourceId;
        return datasource;
    }
}
