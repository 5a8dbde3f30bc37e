/*
 * Extension methods on BeldaLorDbContext that load, add, merge, attach, remove and walk graphs of
 * Entity objects through the EF Core change tracker. Adding and updating both end in AttachEntity.
 * It resolves each Id with Find, and for an instance not yet known it marks the instance Added and
 * runs that entity's own Update with a shared entityMap. The entityMap, keyed by entity Id, is
 * passed down through each nested Update call, so an entity reached twice in one graph is attached
 * and updated once. VisitEntities and VisitEntity walk, depth first, the navigations held in
 * memory, using a set of visited Ids.
 */
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure.EntityExtensions;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure
{
    public static class BeldaLorDbContextExtensions
    {
        /// <summary>
        /// Loads each entity in place through LoadEntity and returns the same list instance.
        /// </summary>
        public static IList<TEntity> LoadEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> entities)
            where TEntity : Entity
        {
            foreach (var entity in entities)
            {
                newBeldaLorDbContext.LoadEntity(entity);
            }

            return entities;
        }

        public static TEntity LoadEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            TEntity entity)
            where TEntity : Entity
        {
            // Delegates to the entity's own Load, which receives the context; nothing in this
            // method queries or tracks the entity itself.
            entity.Load(newBeldaLorDbContext!);

            return entity;
        }

        public static IList<TEntity> AddEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> entities)
            where TEntity : Entity
        {
            // iteration instead of AddRange to ensure 'UpdateEntity' is called for each element explicitly and that
            // deep updates are performed.
            foreach (var entity in entities)
            {
                newBeldaLorDbContext.AddEntity(entity);
            }

            return entities;
        }

        public static TEntity AddEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            TEntity entity)
            where TEntity : Entity
        {
            var newEntry = newBeldaLorDbContext.Entry(entity);
            // The entity is passed as both saved and target, so AttachEntity either returns an
            // instance that Find already knows under this Id, or marks this one Added and runs its
            // Update with a fresh entityMap.
            newBeldaLorDbContext.UpdateEntity(entity, entity);
            newEntry.State = EntityState.Added;

            return entity;
        }

        public static IList<TEntity> UpdateEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> savedEntities,
            IList<TEntity> targetEntities)
            where TEntity : Entity
        {
            // Starts a fresh entityMap, so every item in this call shares one record of entities
            // already attached.
            Dictionary<Guid, Entity> entityMap = [];
            return newBeldaLorDbContext.UpdateEntities(savedEntities, targetEntities, entityMap);
        }

        public static IList<TEntity> UpdateEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> savedEntities,
            IList<TEntity> targetEntities,
            IDictionary<Guid, Entity> entityMap)
            where TEntity : Entity
        {
            // Both lists are indexed by Id; Dictionary.Add throws ArgumentException if either list
            // holds two entities with the same Id.
            Dictionary<Guid, TEntity> tracked = [];
            foreach (var item in savedEntities)
            {
                tracked.Add(item.Id, item);
            }

            Dictionary<Guid, TEntity> target = [];
            foreach (var item in targetEntities)
            {
                target.Add(item.Id, item);
            }

            // remove not mapped entities
            foreach (var item in tracked.Values)
            {
                // Example: saved Ids {A, B} and target Ids {B, C} remove A from the list and mark
                // it for deletion, merge B and add C. The loop runs over the dictionary, so
                // removing from savedEntities here does not disturb it.
                if (!target.ContainsKey(item.Id))
                {
                    savedEntities.Remove(item);
                    newBeldaLorDbContext.Remove(item);
                    savedEntities.Remove(item);
                }
            }
            // add and update entities
            foreach (var item in target.Values)
            {
                // An Id present in both lists is merged through UpdateEntity, and the shared
                // entityMap keeps nested references consistent across items.
                if (tracked.TryGetValue(item.Id, out var tItem))
                {
                    newBeldaLorDbContext.UpdateEntity(tItem, item, entityMap);
                }
                else
                {
                    // A new Id goes through UpdateEntity. The result can be an instance Find
                    // already knew, or null, so it is added only when it is non-null and not
                    // already in the list.
                    var newItem = newBeldaLorDbContext.UpdateEntity(item, item, entityMap);
                    if (newItem is not null && !savedEntities.Contains(newItem))
                    {
                        savedEntities.Add(newItem);
                    }
                }
            }

            return savedEntities;
        }

        /// <summary>
        /// Overload with its own entityMap; it returns the savedEntity argument, not the instance
        /// that the inner overload resolves by Id.
        /// </summary>
        public static TEntity UpdateEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            TEntity savedEntity,
            TEntity targetEntity)
            where TEntity : Entity
        {
            Dictionary<Guid, Entity> entityMap = [];
            newBeldaLorDbContext.UpdateEntity(savedEntity, targetEntity, entityMap);

            return savedEntity;
        }

        public static TEntity UpdateEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            TEntity savedEntity,
            TEntity targetEntity,
            IDictionary<Guid, Entity> entityMap)
            where TEntity : Entity
        {
            var updated = false;
            // When a target is given, the savedEntity argument is replaced by what AttachEntity
            // resolves for the target's Id, so the passed value only matters when targetEntity is
            // null.
            if (targetEntity is not null)
            {
                savedEntity = newBeldaLorDbContext.AttachEntity(targetEntity.Id, targetEntity, entityMap, out updated);
            }

            // updated is true only when AttachEntity has just attached the target and run its
            // Update. Otherwise this copies the target onto the instance Find returned, or onto
            // the target itself when its Id was already in entityMap.
            if (!updated && savedEntity is not null && targetEntity is not null)
            {
                savedEntity.Update(newBeldaLorDbContext, targetEntity, entityMap);
            }

            return savedEntity;
        }

        public static IList<TEntity> AttachEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> savedEntities,
            IList<TEntity> targetEntities,
            IDictionary<Guid, Entity> entityMap)
            where TEntity : Entity
        {
            // Ok to modify collection in case of attaching referenced entities 
            foreach (var item in targetEntities.ToArray())
            {
                // Results are discarded: the entities go into the context and entityMap, and
                // savedEntities is returned unchanged.
                newBeldaLorDbContext.AttachEntity(item.Id, item, entityMap);
            }

            return savedEntities;
        }

        public static TEntity AttachEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            Guid? entityId,
            TEntity entity,
            IDictionary<Guid, Entity> entityMap)
            where TEntity : Entity
        {
            return newBeldaLorDbContext.AttachEntity(entityId, entity, entityMap, out _);
        }

        public static TEntity AttachEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            Guid? entityId,
            TEntity entity,
            IDictionary<Guid, Entity> entityMap,
            out bool updated)
            where TEntity : Entity
        {
            updated = false;
            // A null Id returns null with updated false, even when an entity is passed.
            if (!entityId.HasValue)
            {
                return null;
            }

            var entityType = typeof(TEntity);

            // Find checks the change tracker first and queries the database otherwise, so an
            // instance already tracked or stored under this Id is returned instead of the passed
            // entity, and no Update runs on it here.
            TEntity trackedEntity = (TEntity)newBeldaLorDbContext.Find(entityType, entityId.Value);

            if (trackedEntity is not null)
            {
                return trackedEntity;
            }

            // Only a Detached entity is marked Added; an entity already tracked keeps its current
            // state.
            if (entity is not null)
                if (newBeldaLorDbContext.Entry(entity).State == EntityState.Detached)
                {
                    newBeldaLorDbContext.Entry(entity).State = EntityState.Added;
                }

            // after attach
            if (entity is not null && !entityMap.ContainsKey(entity.Id))
            {
                entityMap.Add(entity.Id, entity); // (has to be called before .Update to avoid circular recursions) Ok, because all dependent entities are saved and attached

                // Update receives the entity as both saved and target, together with the shared
                // entityMap that nested calls consult.
                entity.Update(newBeldaLorDbContext, entity, entityMap);

                // Tells UpdateEntity that this entity is already updated; an Id already in
                // entityMap leaves updated false.
                updated = true;
            }

            return entity;
        }

        /// <summary>
        /// Removes each entity through RemoveEntity and returns the same list.
        /// </summary>
        public static IList<TEntity> RemoveEntities<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            IList<TEntity> entities)
            where TEntity : Entity
        {
            // iteration instead of RemoveRange to ensure pre-processing (if there are any implemented any time)
            // is done by RemoveMethod if overriden
            foreach (TEntity? entity in entities)
            {
                newBeldaLorDbContext.RemoveEntity(entity);
            }

            return entities;
        }

        public static TEntity RemoveEntity<TEntity>(
            this BeldaLorDbContext newBeldaLorDbContext,
            TEntity entity)
            where TEntity : Entity
        {
            // EF Core Remove marks a tracked entity Deleted for the next SaveChanges, while an
            // entity in the Added state is detached instead.
            newBeldaLorDbContext.Remove(entity);

            return entity;
        }

        /// <summary>
        /// Visit all reachable entities starting from the given list of root entities. 
        /// </summary>
        /// <param name="dbContext">the database context</param>
        /// <param name="rootEntities">the root entities as starting point</param>
        /// <param name="visit">callback for visited entities</param>
        public static void VisitEntities(
            this BeldaLorDbContext dbContext,
            IEnumerable<Entity> rootEntities,
            Action<Entity> visit)
        {
            // One visited set is shared by all roots, so an entity reachable from several roots is
            // passed to visit once; the roots themselves are visited without checking the set.
            HashSet<Guid> visitedEntityIds = [];

            foreach (Entity entity in rootEntities)
            {
                VisitEntity(dbContext, entity, visit, visitedEntityIds);
            }
        }

        /// <summary> 
        /// Visit the given entity and all reachable entities  
        /// </summary>
        /// <param name="dbContext">the database context</param>
        /// <param name="rootEntity">the root enitity to visit</param>
        /// <param name="visit">callback for visited enitties</param>
        public static void VisitEntity(
            this BeldaLorDbContext dbContext,
            Entity rootEntity,
            Action<Entity> visit)
        {
            HashSet<Guid> visitedEntityIds = [];
            VisitEntity(dbContext, rootEntity, visit, visitedEntityIds);
        }

        private static void VisitEntity(
            this BeldaLorDbContext dbContext,
            Entity rootEntity,
            Action<Entity> visit,
            HashSet<Guid> visitedEntityIds)
        {
            // The callback runs before the Id is recorded, and each call site checks the set
            // before recursing, which stops cycles such as parent to child to parent.
            visit(rootEntity);
            visitedEntityIds.Add(rootEntity.Id);

            // The walk reads the change tracker entry, so it follows only navigations already
            // loaded or assigned in memory and loads nothing from the database.
            var entry = dbContext.Entry(rootEntity);

            foreach (var collectionEntry in entry.Collections)
            {
                // A collection that is not loaded or not assigned is null and is skipped.
                if (collectionEntry.CurrentValue != null)
                {
                    foreach (var navigationEntity in collectionEntry.CurrentValue)
                    {
                        if (navigationEntity is Entity referenceEntity && !visitedEntityIds.Contains(referenceEntity.Id))
                        {
                            dbContext.VisitEntity(referenceEntity, visit, visitedEntityIds);
                        }
                    }
                }
            }

            foreach (var referenceEntry in entry.References)
            {
                // TargetEntry is null when the reference is not set, which ends that branch.
                if (referenceEntry.TargetEntry != null)
                {
                    var navigationEntity = referenceEntry.TargetEntry.Entity;
                    if (navigationEntity is Entity referenceEntity && !visitedEntityIds.Contains(referenceEntity.Id))
                    {
                        dbContext.VisitEntity(referenceEntity, visit, visitedEntityIds);
                    }
                }
            }
        }
    }
}
