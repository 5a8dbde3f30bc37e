/*
 * Input for x axis mutations. Update applies the shared axis fields and returns the same XAxis.
 */
using System.ComponentModel.DataAnnotations;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class XAxisRequest : AxisRequest
{
	public  XAxis Update(XAxis xAxis)
	{
		base.Update(xAxis);
		return xAxis;
	}
}
