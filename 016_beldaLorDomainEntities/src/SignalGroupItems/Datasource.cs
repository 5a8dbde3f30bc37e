/*
 * Abstract base for datasources, a SignalGroup kind that forms a tree through ParentId, Parent and
 * Children. It can also point at a reference datasource, a reference signal and a child reference
 * datasource. Subclasses fix the discriminator and must report their DataLevel and ReadingMode.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class Datasource : SignalGroup
{
    /// <summary>
    /// The sync key is derived here from the id and the discriminator, so callers cannot supply
    /// their own.
    /// </summary>
    public Datasource(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name) : base(id, signalGroupItemDiscriminator, name, GuidExtensions.ToSyncKey(id, signalGroupItemDiscriminator))
    {
        Storable = true;
        // Children and the PdcConfiguration join list start empty, not null.
        Children = new List<Datasource>();
        DatasourcePdcConfigurations = new List<DatasourcePdcConfiguration>();
        // Every display and download option starts switched off.
        DisplayOnlyFileNames = false;
        DownloadableCsvPaths = false;
        DownloadableParquetPaths = false;
        DownloadableZipPaths = false;
        DownloadablePdfPaths = false;
    }

    public Guid? ParentId { get; set; } // null indicates root Datasource

    public Datasource? Parent { get; set; }

    public AccessLevel Access { get; set; }

    public IList<Datasource> Children { get; set; }

    public IList<DatasourcePdcConfiguration> DatasourcePdcConfigurations { get; set; }

    public Guid? ReferenceDatasourceId { get; set; }

    public Datasource? ReferenceDatasource { get; set; }

    public Guid? ReferenceSignalGroupItemId { get; set; }

    public Signal? ReferenceSignalGroupItem { get; set; }

    public Guid? ChildReferenceDatasourceId { get; set; }

    public Datasource? ChildReferenceDatasource { get; set; }

    public bool DownloadablePdfPaths { get; set; }

    public bool DownloadableCsvPaths { get; set; }

    public bool DownloadableParquetPaths { get; set; }

    public bool DownloadableZipPaths { get; set; }

    public bool DisplayOnlyFileNames { get; set; }

    public abstract DataLevel GetDataLevel();

    public abstract ReadingMode GetReadingMode();
}
