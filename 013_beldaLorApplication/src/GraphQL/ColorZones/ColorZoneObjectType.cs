/*
 * Generic base for color zone output types. It restricts TColorZone to ColorZone or its subclasses
 * and adds no configuration.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

public abstract class ColorZoneObjectType<TColorZone> : EntityObjectType<TColorZone>
    where TColorZone : ColorZone
{
}
