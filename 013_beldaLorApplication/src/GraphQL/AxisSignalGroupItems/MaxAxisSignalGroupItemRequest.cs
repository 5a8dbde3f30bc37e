/*
 * Input for max axis signal group item mutations. Update sets the axis and item ids and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public class MaxAxisSignalGroupItemRequest : AxisSignalGroupItemRequest
{
	public MaxAxisSignalGroupItem Update(MaxAxisSignalGroupItem maxAxisSignalGroupItem)
	{
		base.Update(maxAxisSignalGroupItem);
		return maxAxisSignalGroupItem;
	}
}
