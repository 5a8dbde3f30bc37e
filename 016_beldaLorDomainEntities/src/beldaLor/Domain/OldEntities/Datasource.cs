#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// One configured data source. Deleting its connection deletes it, and with it its columns,
    /// event definitions, PDC links, permissions and filters.
    /// </summary>
    public class Datasource
    {
        #region Properties
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        public DatasourceType Type { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Must reference an existing DatasourceConnection; being a non-nullable int, it has no "no
        /// connection" value.
        /// </summary>
        public int ConnectionId { get; set; }

        public string TableOrStoreName { get; set; }

        public string TimestampColumnName { get; set; }

        public string Timezone { get; set; }    // empty string means local time, null means UTC time

        public bool DisplayOnlyFileNames { get; set; }

        public string DatPathFrom { get; set; }
        public string DatPathTo { get; set; }
        public bool DatPathReplace { get; set; }
        public bool DownloadableCsvPaths { get; set; }
        public bool DownloadableParquetPaths { get; set; }

        public string PdfPathFrom { get; set; }
        public string PdfPathTo { get; set; }
        public bool PdfPathReplace { get; set; }
        public bool DownloadablePdfPaths { get; set; }
        public bool DownloadableZipPaths { get; set; }

        public string LogTOMColumn { get; set; }
        public string LogUOMColumn { get; set; }
        public bool LogUserUpdates { get; set; }

        public string SelectedTimePeriodStoreNames { get; set; }
        public string SelectedTimePeriodStoreAliases { get; set; }

        public string ChannelHeader { get; set; }

        public bool SegmentDataAvailable { get; set; }

        public string Segments { get; set; }

        /// <summary>
        /// Self-reference. Deleting the referenced datasource sets this to null and keeps this row.
        /// </summary>
        public int? ReferenceDatasourceId { get; set; }

        public string ReferenceIdentColumnKey { get; set; }

        public string ReferenceReadingMode { get; set; }  // "Online", "Offline" or null

        public DatasourceConnection DatasourceConnection { get; set; }

        public Datasource ReferenceDatasource { get; set; }

        public List<DatasourceColumn> Columns { get; set; }

        /// <summary>
        /// Stored in column DatPassword. The snapshot repeats this mapping, so renaming the
        /// property needs no schema change.
        /// </summary>
        [Column("DatPassword")]
        public string StoredDatPassword { get; set; }

        public int? ReferenceLevel { get; set; }

        public List<DatasourcePdcConfiguration> DatasourcePdcConfigurations { get; set; }

        public List<EventDef> EventDefs { get; set; }

        public List<DatasourceRolePermission> RolePermissions { get; set; }

        public List<DatasourceUserPermission> UserPermissions { get; set; }
        #endregion
    }
}
