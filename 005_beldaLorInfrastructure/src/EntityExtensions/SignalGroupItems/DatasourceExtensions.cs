/*
 * Loads and updates datasources, which form a tree through Parent and Children and also link to
 * other datasources and to a reference item. Load first fetches the signal group part, then every
 * reference and collection, then recurses into each child and each PDC configuration link. Update
 * runs the signal group update and merges both collections. Then, for each link, it copies the Id
 * and attaches the matching instance.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.SignalGroupItems
{
    public static class DatasourceExtensions
    {
        public static void Load(this Datasource entity, BeldaLorDbContext beldaLorDbContext)
        {
            SignalGroupExtensions.Load(entity, beldaLorDbContext);
            beldaLorDbContext.Entry(entity).Reference(e => e.Parent).Load();
            beldaLorDbContext.Entry(entity).Collection(e => e.Children).Load();
            beldaLorDbContext.Entry(entity).Collection(e => e.DatasourcePdcConfigurations).Load();
            beldaLorDbContext.Entry(entity).Reference(e => e.ReferenceDatasource).Load();
            beldaLorDbContext.Entry(entity).Reference(e => e.ReferenceSignalGroupItem).Load();
            beldaLorDbContext.Entry(entity).Reference(e => e.ChildReferenceDatasource).Load();
            // Only Children and the PDC configuration links are passed on; the parent and the
            // three references are fetched but not walked.
            foreach (Datasource child in entity.Children)
            {
                EntityExtensions.Load(child, beldaLorDbContext);
            }

            foreach (DatasourcePdcConfiguration datasourcePdcConfiguration in entity.DatasourcePdcConfigurations)
            {
                EntityExtensions.Load(datasourcePdcConfiguration, beldaLorDbContext);
            }
        }

        public static void Update(this Datasource entity, BeldaLorDbContext beldaLorDbContext, Datasource datasource,
            IDictionary<Guid, Entity> entityMap)
        {
            SignalGroupExtensions.Update(entity, beldaLorDbContext, datasource, entityMap);
            entity.Children = beldaLorDbContext.UpdateEntities(entity.Children, datasource.Children, entityMap);
            entity.DatasourcePdcConfigurations = beldaLorDbContext.UpdateEntities(entity.DatasourcePdcConfigurations, datasource.DatasourcePdcConfigurations, entityMap);
            // Each Id is copied before its AttachEntity call, since that call is given the
            // entity's new Id together with the incoming navigation.
            entity.ParentId = datasource.ParentId;
            entity.Parent = beldaLorDbContext.AttachEntity(entity.ParentId, datasource.Parent, entityMap);
            entity.ReferenceDatasourceId = datasource.ReferenceDatasourceId;
            entity.ReferenceDatasource =
                beldaLorDbContext.AttachEntity(entity.ReferenceDatasourceId, datasource.ReferenceDatasource, entityMap);
            entity.ReferenceSignalGroupItemId = datasource.ReferenceSignalGroupItemId;
            entity.ReferenceSignalGroupItem =
                beldaLorDbContext.AttachEntity(entity.ReferenceSignalGroupItemId, datasource.ReferenceSignalGroupItem,
                    entityMap);
            entity.ChildReferenceDatasourceId = datasource.ChildReferenceDatasourceId;
            entity.ChildReferenceDatasource =
                beldaLorDbContext.AttachEntity(entity.ChildReferenceDatasourceId, datasource.ChildReferenceDatasource,
                    entityMap);

            // The referenced item is marked Storable after it is attached.
            // SignalGroupExtensions.SavingChanges deletes group links to items whose Storable is
            // false, so this keeps it from being removed; a null reference is skipped.
            if (entity.ReferenceSignalGroupItem != null)
            {
                ((SignalGroupItem)entity.ReferenceSignalGroupItem).Storable = true;
            }
        }
    }
}
