/*
 * Input for z axis mutations. Update applies the shared axis fields and returns the same ZAxis.
 */
using System.ComponentModel.DataAnnotations;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class ZAxisRequest : AxisRequest
{
	public ZAxis Update(ZAxis zAxis)
	{
		base.Update(zAxis);
		return zAxis;
	}
}
