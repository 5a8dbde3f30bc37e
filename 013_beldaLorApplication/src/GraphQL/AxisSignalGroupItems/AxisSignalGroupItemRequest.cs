using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

/// <summary>
/// Common input for min and max items, linking one axis to one signal group item.
/// </summary>
public abstract class AxisSignalGroupItemRequest : EntityRequest
{
	public Guid AxisId { get; }
	public Guid SignalGroupItemId { get; }
}
