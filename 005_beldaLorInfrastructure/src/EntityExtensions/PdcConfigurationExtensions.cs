/*
 * Copies the name, comment, both path values and the position from an incoming PDC configuration
 * onto the stored one, touching no related entities.
 */
using beldaLor.Domain.Entities;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions
{
    public static class PdcConfigurationExtensions
    {
        public static void Update(this PdcConfiguration entity, BeldaLorDbContext beldaLorDbContext, PdcConfiguration pdcConfiguration, IDictionary<Guid, Entity> entityMap)
        {
            entity.Name = pdcConfiguration.Name;
            entity.Comment = pdcConfiguration.Comment;
            entity.PdoPath = pdcConfiguration.PdoPath;
            entity.LstPath = pdcConfiguration.LstPath;
            entity.Position = pdcConfiguration.Position;
        }
    }
}
