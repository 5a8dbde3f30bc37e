/*
 * Carries one update for a datasource, identified by its Guid and an event id, as a list of column
 * name and value pairs.
 */
namespace beldaLor.Domain.Entities;

public class DataUpdateRequest
{
    public DataUpdateRequest(Guid datasourceGuid, string eventId, IList<UpdatedData> updatedData)
    {
        this.DatasourceGuid = datasourceGuid;
        this.EventId = eventId;
        this.UpdatedData = updatedData;
    }

    public Guid DatasourceGuid { get; set; }

    public string EventId { get; set; }

    public IList<UpdatedData> UpdatedData { get; set; }
}
