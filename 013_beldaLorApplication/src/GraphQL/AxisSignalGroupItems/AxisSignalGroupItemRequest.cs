/*
 * Base input that links an axis to a signal group item. The protected Update writes AxisId and
 * SignalGroupItemId onto an existing entity and returns it, for typed subclass wrappers to call.
 */
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public abstract class AxisSignalGroupItemRequest : EntityRequest
{
	public Guid AxisId { get; }
	public Guid SignalGroupItemId { get; }

	protected AxisSignalGroupItem Update(AxisSignalGroupItem axisSignalGroupItem)
	{
		axisSignalGroupItem.AxisId = AxisId;
		axisSignalGroupItem.SignalGroupItemId = SignalGroupItemId;
		return axisSignalGroupItem;
	}
}
