/*
 * Handles a link entity joining a Datasource to a PdcConfiguration. Load explicitly fetches both
 * ends of the link. Update copies both foreign keys, then sets each navigation through
 * AttachEntity with the shared entity map.
 */
using System;
using System.Collections.Generic;

using beldaLor.Domain.Entities;

namespace beldaLor.Infrastructure.EntityExtensions;

public static class DatasourcePdcConfigurationExtensions
{
    public static void Load(this DatasourcePdcConfiguration entity, BeldaLorDbContext beldaLorDbContext)
    {
        var entry = beldaLorDbContext.Entry(entity);

        entry.Reference(e => e.Datasource).Load();
        entry.Reference(e => e.PdcConfiguration).Load();
    }

    public static void Update(this DatasourcePdcConfiguration entity, BeldaLorDbContext beldaLorDbContext, DatasourcePdcConfiguration datasourcePdcConfiguration, IDictionary<Guid, Entity> entityMap)
    {
        entity.DatasourceId = datasourcePdcConfiguration.DatasourceId;
        entity.PdcConfigurationId = datasourcePdcConfiguration.PdcConfigurationId;
        // Both ids are copied before these two calls, which read them back from the entity. Each
        // navigation is therefore resolved by the incoming keys, not the old ones.
        entity.Datasource = beldaLorDbContext.AttachEntity(entity.DatasourceId, datasourcePdcConfiguration.Datasource, entityMap);
        entity.PdcConfiguration = beldaLorDbContext.AttachEntity(entity.PdcConfigurationId, datasourcePdcConfiguration.PdcConfiguration, entityMap);
    }

}
