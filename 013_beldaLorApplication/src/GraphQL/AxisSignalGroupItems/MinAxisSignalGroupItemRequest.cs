/*
 * Input for min axis signal group item mutations. Update sets the axis and item ids and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public class MinAxisSignalGroupItemRequest : AxisSignalGroupItemRequest
{
	public MinAxisSignalGroupItem Update(MinAxisSignalGroupItem minAxisSignalGroupItem)
	{
		base.Update(minAxisSignalGroupItem);
		return minAxisSignalGroupItem;
	}
}
