/*
 * Input for y axis mutations. Update applies the shared axis fields and returns the same YAxis.
 */
using System.ComponentModel.DataAnnotations;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class YAxisRequest : AxisRequest
{
	public YAxis Update(YAxis yAxis)
	{
		base.Update(yAxis);
		return yAxis;
	}
}
