/*
 * Input for colour axis mutations. Update applies the shared axis fields and returns the same
 * ColorAxis instance.
 */
using System.ComponentModel.DataAnnotations;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class ColorAxisRequest : AxisRequest
{
	public ColorAxis Update(ColorAxis colorAxis)
	{
		base.Update(colorAxis);
		return colorAxis;
	}
}
