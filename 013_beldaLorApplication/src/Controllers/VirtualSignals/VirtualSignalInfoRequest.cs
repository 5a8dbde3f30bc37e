/*
 * Carries the inputs for a virtual signal info call: a datasource given by id or Guid, data level,
 * reading mode, x type, expressions, events and filters.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.Domain.Entities;
using XType = beldaLor.Domain.Entities.XType;

namespace beldaLor.Application.Controllers.VirtualSignals;

public class VirtualSignalInfoRequest
{
	public int? DatasourceId { get; set; }

	public DataLevel Level { get; set; }

	public string TimePeriodStoreName { get; set; }

	public string[] Expressions { get; set; }

	public string[] EventIds { get; set; }

	public List<Filter> LocalFilters { get; set; }

	public long[] EventTimestamps { get; set; }

	public ReadingMode ReadingMode { get; set; }

	public XType? XType { get; set; }

	public List<Filter> Filters { get; set; }

	public Guid? DatasourceGuid { get; set; }
}
