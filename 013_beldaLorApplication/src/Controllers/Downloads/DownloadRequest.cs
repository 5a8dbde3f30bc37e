/*
 * Download query with an optional time range, view mode, time period name, file type, event ids,
 * and zip and check flags. The datasource and the PdcConfiguration can each be addressed by int id
 * or by guid; null means not given.
 */
namespace beldaLor.Application.Controllers.Downloads
{
    public class DownloadRequest
    {
        public long? TimestampEnd { get; set; }
        public Domain.Entities.ViewMode? AnalyzerViewMode { get; set; }
        public string TimePeriodName { get; set; }
        public int? DataSourceId { get; set; }
        public string FileType { get; set; }
        public int? PdcConfigurationId { get; set; }
        public string[] EventIds { get; set; }
        public bool Zip { get; set; }
        public bool CheckFiles { get; set; }
        public long? TimestampStart { get; set; }
        public Guid? PdcConfigurationGuid { get; set; }
        public Guid? DatasourceGuid { get; set; }
    }
}
