/*
 * Generic base for color zone input types; it only narrows the request type to ColorZoneRequest.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Application.GraphQL.ColorZones;

public abstract class ColorZoneRequestInputObjectType<TColorZoneRequest> : EntityRequestInputObjectType<TColorZoneRequest>
    where TColorZoneRequest : ColorZoneRequest
{
}
