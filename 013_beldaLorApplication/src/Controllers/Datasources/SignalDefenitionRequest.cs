/*
 * Asks about signals of an old-model datasource over an optional time range, with a reading mode
 * and a time period store name.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Datasources
{
    public class SignalDefenitionRequest
    {
        public long? TimeFrom { get; set; }
        public ReadingMode ReadingMode { get; set; }
        public string TimePeriodStoreName { get; set; }
        public long? TimeTo { get; set; }
        public Datasource Datasource { get; set; }
    }
}
