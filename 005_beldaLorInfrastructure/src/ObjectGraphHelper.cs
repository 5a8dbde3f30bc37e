/*
 * Loads, copies and rekeys EF Core entity graphs by walking them only along navigations that lead
 * from a principal to its dependents, using accessor delegates compiled once per entity type.
 * Initialize must run first: it reads the context's model and, for each CLR type, records the
 * non-key scalar properties, the downward navigations with a setter for the child's foreign key,
 * and the upward navigations (to a principal) as blockers. LoadObjectGraphFor fills the downward
 * graph from the database. SyncObjectGraphFromTo makes a tracked target graph match a value graph,
 * saving after each step. PrepareObjectGraphForSafeAdd negates Ids and rewrites foreign keys to
 * match. All of them read the shared static _entityHelpers map keyed by runtime type.
 */
using beldaLor.Domain;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace beldaLor.Infrastructure
{
    public static class ObjectGraphHelper
    {
        /// <summary>
        /// Filled by Initialize and keyed by the exact runtime type from obj.GetType(); looking up
        /// a type Initialize never saw throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, EntityHelper> _entityHelpers = new Dictionary<Type, EntityHelper>();

        /// <summary>
        /// Loads every downward navigation of obj and recurses into each loaded child, leaving
        /// tracking state as it found it. Explicit loading needs a tracked entry, so a detached obj
        /// is attached as Unchanged only for the load and detached at the end. Upward navigations
        /// are never followed, so the walk does not climb back to a parent.
        /// </summary>
        public static void LoadObjectGraphFor(this OldBeldaLorDbContext db, IKeyedEntity obj)
        {
            if (obj == null) return;
            var wasTracked = db
                            .Entry(obj)
                            .State != EntityState.Detached;
            if (!wasTracked)
            {
                db
                        .Entry(obj)
                        .State = EntityState.Unchanged;
            }

            EntityHelper entHelper = _entityHelpers[obj.GetType()];
            foreach (NavHelper navHelper in entHelper.NavHelpers)
            {
                if (navHelper.IsCollection)
                {
                    db
                        .Entry(obj)
                        .Collection(navHelper.Name)
                        .Load();

                    // The collection is walked only if its runtime value is an enumerable of
                    // IKeyedEntity; ToArray snapshots it before children are detached or loaded
                    // further.
                    if (navHelper.Getter(obj) is IEnumerable<IKeyedEntity> children)
                    {
                        IKeyedEntity[] childrenArr = children.ToArray();
                        if (childrenArr.Length > 0)
                        {
                            //we need this because all subloaded objects are marked as 'Unchanged' recursively,
                            //even those re-wired from previously loaded objects
                            if (!wasTracked)
                            {
                                foreach (var subChild in childrenArr)
                                {
                                    // Detaching each child makes the recursive call see it as
                                    // untracked, so that call attaches, loads and detaches its own
                                    // subtree the same way and nothing under a detached root stays
                                    // tracked.
                                    db.Entry(subChild).State = EntityState.Detached;
                                }
                            }
                            LoadObjectGraphsFor(db, childrenArr);
                        }
                    }
                }
                else
                {
                    db
                        .Entry(obj)
                        .Reference(navHelper.Name)
                        .Load();

                    // A reference with no row loads as null and ends this branch.
                    var child = (IKeyedEntity)navHelper.Getter(obj);
                    if (child != null)
                    {
                        //we need this because all subloaded objects are marked as 'Unchanged' recursively,
                        //even those re-wired from previously loaded objects
                        if (!wasTracked)
                        {
                            db.Entry(child).State = EntityState.Detached;
                        }
                        LoadObjectGraphFor(db, child);
                    }
                }
            }
            // Detaching obj after all its children returns a root that came in detached to that
            // state, with its navigation properties still filled.
            if (!wasTracked)
            {
                db
                        .Entry(obj)
                        .State = EntityState.Detached;
            }
        }

        /// <summary>
        /// A null sequence does nothing; a null element is skipped by the single-object method.
        /// </summary>
        public static void LoadObjectGraphsFor(this OldBeldaLorDbContext db, IEnumerable<IKeyedEntity> objs)
        {
            if (objs == null) return;
            foreach (var obj in objs)
            {
                LoadObjectGraphFor(db, obj);
            }
        }

        /// <summary>
        /// Either side may be null: a null target adds value as a new subgraph, a null value
        /// removes target, and both null does nothing. Otherwise scalars are copied onto target and
        /// each downward navigation is synced recursively, with SaveChanges after the scalar copy
        /// and after each add or removal.
        /// </summary>
        public static void SyncObjectGraphFromTo(this OldBeldaLorDbContext db, IKeyedEntity value, IKeyedEntity target)
        {

            // Nulls every upward navigation throughout obj's downward graph, so when the graph is
            // added EF does not reach principals through them; the foreign key values themselves
            // are left as they are.
            void BlockUnwantedNavigations(IKeyedEntity obj)
            {
                EntityHelper entHelper = _entityHelpers[obj.GetType()];
                foreach (NavBlocker navBlocker in entHelper.NavBlockers)
                {
                    navBlocker.NullSetter(obj);
                }
                foreach (NavHelper navHelper in entHelper.NavHelpers)
                {
                    var subVal = navHelper.Getter(obj);
                    if (subVal == null) continue;
                    if (navHelper.IsCollection)
                    {
                        // A collection navigation is walked as any enumerable of entities.
                        foreach (var subSubObj in ((IEnumerable)subVal))
                        {
                            BlockUnwantedNavigations((IKeyedEntity)subSubObj);
                        }
                    }
                    else
                    {
                        BlockUnwantedNavigations((IKeyedEntity)subVal);
                    }
                }
            }

            //this is a special case where we want to attach an independent object subgraph
            //note that it has no Id so it's surely a new object
            if (target == null)
            {
                if (value == null)
                {
                    return;
                }

                BlockUnwantedNavigations(value);
                // Add marks value and every object still reachable from it for insert, and the
                // save follows at once.
                db.Add(value);
                db.SaveChanges();

                return;
            }

            //this is a special case where we want to remove an independent object subgraph
            if (value == null)
            {
                // What happens to target's dependents follows the model's configured delete
                // behaviour.
                db.Remove(target);
                db.SaveChanges();
                return;
            }
            // Key properties have no PropHelper, so target keeps its own Id, while foreign keys
            // are ordinary properties and are copied.
            EntityHelper helper = _entityHelpers[target.GetType()];

            foreach (PropHelper propHelper in helper.PropHelpers)
            {
                var targetVal = propHelper.Getter(target);
                var val = propHelper.Getter(value);
                if (targetVal != null)
                {
                    // A property is written only when the values differ: target "a" with value
                    // null sets null, while both null or both "a" leave target alone. Equals is
                    // the runtime type's own, so boxed numbers compare by value.
                    if (val == null || !targetVal.Equals(val))
                    {
                        propHelper.Setter(target, val);
                    }
                }
                else if (val != null)
                {
                    propHelper.Setter(target, val);
                }
            }
            // Scalar changes are saved before any child is synced.
            db.SaveChanges();

            foreach (NavHelper navHelper in helper.NavHelpers)
            {
                if (navHelper.IsCollection)
                {
                    // Passed as is; SyncObjectGraphsFromTo copies it to a list before removing
                    // anything.
                    IEnumerable<IKeyedEntity> targetColl = (IEnumerable<IKeyedEntity>)navHelper.Getter(target);
                    // A null value collection counts as empty, which turns every target child into
                    // a removal.
                    IKeyedEntity[] valColl = ((IEnumerable<IKeyedEntity>)navHelper.Getter(value))?.ToArray() ?? Array.Empty<IKeyedEntity>();
                    if (valColl.Length > 0)
                    {
                        //we replicate the foreign key value of the parent in the children
                        foreach (var childObj in valColl)
                        {
                            // The child's foreign key is a scalar that the recursive copy writes
                            // onto the matched target child, so setting it to target.Id here keeps
                            // that child under target instead of under the value's parent Id.
                            navHelper.ParentIdSetter(childObj, target.Id);
                        }
                    }
                    SyncObjectGraphsFromTo(db, valColl, targetColl);
                }
                else
                {
                    IKeyedEntity target2 = (IKeyedEntity)navHelper.Getter(target);
                    IKeyedEntity value2 = (IKeyedEntity)navHelper.Getter(value);
                    if (value2 != null)
                    {
                        //we replicate the foreign key value of the parent in the child
                        navHelper.ParentIdSetter(value2, target.Id);
                    }
                    // One recursive call covers every case of the reference: update, add when
                    // target has none, remove when value has none, or nothing.
                    SyncObjectGraphFromTo(db, value2, target2);
                }
            }
        }

        /// <summary>
        /// A value whose Id equals a target's is synced onto it; any other value, Id 0 included, is
        /// added; a target whose Id matches no positive value Id is removed. Example: targets 3 and
        /// 5, values 3 and a new one with Id 0: 3 is updated, the new one inserted, 5 removed.
        /// </summary>
        public static void SyncObjectGraphsFromTo(this OldBeldaLorDbContext db, IEnumerable<IKeyedEntity> values, IEnumerable<IKeyedEntity> targets)
        {
            if (targets == null)
            {
                targets = Array.Empty<IKeyedEntity>();
            }
            else
            {
                // Both inputs are enumerated more than once, and Remove plus SaveChanges may
                // change the tracked collections they come from, so each is copied to a list
                // first.
                targets = targets.ToList();
            }
            if (values == null)
            {
                values = Array.Empty<IKeyedEntity>();
            }
            else
            {
                values = values.ToList();
            }

            Dictionary<int, IKeyedEntity> targetsById = new Dictionary<int, IKeyedEntity>();
            foreach (IKeyedEntity target in targets)
            {
                // Dictionary.Add throws ArgumentException on a duplicate Id, so targets need
                // distinct Ids; positive value Ids below must be distinct as well.
                targetsById.Add(target.Id, target);
            }

            Dictionary<int, IKeyedEntity> valuesWithId = new Dictionary<int, IKeyedEntity>();
            foreach (IKeyedEntity value in values)
            {
                // A value with Id 0 or less is new and never keeps a target from removal.
                if (value.Id > 0)
                {
                    valuesWithId.Add(value.Id, value);
                }
            }

            foreach (IKeyedEntity value in values)
            {
                // With no target of this Id, target stays null and the value is added as new.
                targetsById.TryGetValue(value.Id, out var target);
                SyncObjectGraphFromTo(db, value, target);
            }

            foreach (IKeyedEntity target in targets)
            {
                if (!valuesWithId.ContainsKey(target.Id))
                {
                    // Each removal is saved on its own.
                    db.Remove(target);
                    db.SaveChanges();
                }
            }
        }
        /// <summary>
        /// Negates every positive Id across target's graph and rewrites foreign keys so the links
        /// inside the graph still agree: a child's key takes its parent's new Id, and a key to a
        /// principal takes the principal's negated Id. Entities listed in trackedEntities are
        /// skipped and links to them left as they are; the method reads that list but never adds to
        /// it.
        /// </summary>
        public static void PrepareObjectGraphForSafeAdd(this OldBeldaLorDbContext db, IKeyedEntity target, IEnumerable<IKeyedEntity> trackedEntities = null)
        {
            if (trackedEntities == null)
            {
                trackedEntities = new List<IKeyedEntity>();
            }

            // Applying it twice gives the same result: 7 becomes -7, -7 stays -7, and 0 stays 0.
            int SafeIdSetter(int id) => id >= 0 ? -id : id;
            if (trackedEntities.Contains(target)) return;

            EntityHelper helper = _entityHelpers[target.GetType()];
            // The Id is negated before the navigations are handled, so children receive the new
            // value.
            target.Id = SafeIdSetter(target.Id);

            foreach (NavHelper navHelper in helper.NavHelpers)
            {
                if (navHelper.IsCollection)
                {
                    if (navHelper.Getter(target) is IEnumerable<IKeyedEntity> vals)
                    {
                        foreach (var val in vals)
                        {
                            if (!trackedEntities.Contains(val))
                            {
                                navHelper.ParentIdSetter(val, SafeIdSetter(target.Id));
                                // Recursion runs only for a child whose Id is still positive, and
                                // that call makes the Id negative, so no entity is walked twice
                                // even in a cycle. A child with Id 0 gets its foreign key but is
                                // not walked.
                                if (val.Id > 0)
                                {
                                    PrepareObjectGraphForSafeAdd(db, val, trackedEntities);
                                }
                            }
                        }
                        // continue skips the reference block; a collection whose value is not an
                        // enumerable of IKeyedEntity, such as null, falls through and matches
                        // nothing there.
                        continue;
                    }
                }
                {
                    if (navHelper.Getter(target) is IKeyedEntity val && !trackedEntities.Contains(val))
                    {
                        navHelper.ParentIdSetter(val, SafeIdSetter(target.Id));
                        if (val.Id > 0)
                        {
                            PrepareObjectGraphForSafeAdd(db, val, trackedEntities);
                        }
                    }
                }


            }

            foreach (NavBlocker navBlocker in helper.NavBlockers)
            {
                if (navBlocker.Getter(target) is IKeyedEntity val)
                {
                    if (!trackedEntities.Contains(val))
                    {
                        // The key takes the principal's negated Id even before the principal is
                        // processed: a principal with Id 8 gives -8 here and then becomes -8 in
                        // the recursive call, while one already at -8 keeps it.
                        navBlocker.ParentIdSetter(target, SafeIdSetter(val.Id));
                        if (val.Id > 0)
                        {
                            PrepareObjectGraphForSafeAdd(db, val, trackedEntities);
                        }
                    }
                }
                else
                {
                    // With no principal object, a nullable foreign key is cleared as well, so the new row
                    // does not point at a principal from the source graph. A non-nullable key is kept
                    // as it is.
                    if (navBlocker.KeyIsNullable)
                    {
                        // The compiled setter unboxes its value, so null may only be passed for a
                        // nullable key type.
                        navBlocker.ParentIdSetter(target, null);
                    }
                    navBlocker.NullSetter(target);
                }

            }

        }

        /// <summary>
        /// trackedEntities is passed unchanged to each call, and a null one gives each element its
        /// own empty list; targets must not be null.
        /// </summary>
        public static void PrepareObjectGraphsForSafeAdd(this OldBeldaLorDbContext db, IEnumerable<IKeyedEntity> targets, IEnumerable<IKeyedEntity> trackedEntities = null)
        {
            foreach (var target in targets)
            {
                PrepareObjectGraphForSafeAdd(db, target, trackedEntities);
            }
        }

        /// <summary>
        /// Must run before any other method here; running it again replaces existing entries.
        /// </summary>
        public static void Initialize(OldBeldaLorDbContext db)
        {
            var entityTypes = db.Model.GetEntityTypes();
            foreach (var entityType in entityTypes)
            {
                var entHelper = new EntityHelper()
                {
                    EntityType = entityType.ClrType,
                    PropHelpers = new List<PropHelper>(),
                    NavHelpers = new List<NavHelper>(),
                    NavBlockers = new List<NavBlocker>()
                };

                var props = entityType.GetProperties();
                // Key properties are left out, so no sync ever writes an Id.
                foreach (var prop in props.Where(p => !p.IsKey()))
                {
                    var propHelper = new PropHelper();

                    // A property with no CLR PropertyInfo gets no PropHelper and is not copied by
                    // a sync.
                    if (prop.PropertyInfo == null)
                    {
                        //raw fields do not have a getter or setter and cannot be mapped
                        var fullPropName = entityType.Name + "." + prop.Name;
                        if (_ignoredRawFields.Contains(fullPropName)) continue;
                    }
                    else
                    {
                        // Getter and setter are compiled once here and reused for every entity of
                        // this type.
                        propHelper.Getter = ReflectionUtil.BuildPropertyGetter(prop.PropertyInfo);
                        propHelper.Setter = ReflectionUtil.BuildPropertySetter(prop.PropertyInfo);

                        entHelper.PropHelpers.Add(propHelper);
                    }


                }

                var navigations = entityType.GetNavigations();
                foreach (var nav in navigations)
                {
                    // A collection, or a reference whose foreign key lives on the other type,
                    // leads from a principal to a dependent and becomes a NavHelper. A reference
                    // whose foreign key is declared on this type points to a principal and becomes
                    // a NavBlocker.
                    if (nav.ForeignKey.DeclaringEntityType != entityType || nav.IsCollection) //isDependent detection
                    {
                        var navHelper = new NavHelper()
                        {
                            Name = nav.Name,
                            IsCollection = nav.IsCollection,
                            Getter = ReflectionUtil.BuildPropertyGetter(nav.PropertyInfo),
                        };

                        //if nav is the principal side of a main object - subordinate object relation, we add a 
                        //ParentIdSetter action in the dependent side of the navigation. We will use this to 
                        //corporate foreign keys on complex value syncs between workspaces.
                        var fk = nav.ForeignKey.Properties.FirstOrDefault();
                        // Only the first foreign key property is used, so a composite key gets a
                        // setter for its first part alone.
                        if (fk != null)
                        {
                            // The foreign key belongs to the dependent type, so this setter is
                            // called with the child object, not with the entity that owns the
                            // navigation.
                            navHelper.ParentIdSetter = ReflectionUtil.BuildPropertySetter(fk.PropertyInfo);
                        }

                        entHelper.NavHelpers.Add(navHelper);
                    }
                    else
                    {
                        //in this case we are adding a navigation to the principal side of a subordinate object - main object
                        //relation, this is a navigation we do not want to sync

                        var navBlocker = new NavBlocker()
                        {
                            Name = nav.Name,
                            Getter = ReflectionUtil.BuildPropertyGetter(nav.PropertyInfo),
                        };

                        //if another navigation of the first type (main object - sub object rel) exists referring to 
                        //THIS entity in the same object graph, we add a ParentIdSetter action here to allow the co-porporation
                        //of the foreign key for THIS target when syncing graphs.
                        var fk = nav.ForeignKey.Properties.FirstOrDefault();
                        if (fk != null)
                        {
                            // Here the foreign key is declared on this entity, so the setter is
                            // called with the entity itself; KeyIsNullable records whether null
                            // may be passed to it.
                            navBlocker.ParentIdSetter = ReflectionUtil.BuildPropertySetter(fk.PropertyInfo);
                            navBlocker.KeyIsNullable = fk.IsNullable;
                        }

                        //here we build a delegate to null this property used both during sync and just before saving
                        //in both cases we do not want the navigation to act upon any insert, update or delete operations.
                        var navPropSetter = ReflectionUtil.BuildPropertySetter(nav.PropertyInfo);
                        navBlocker.NullSetter = (obj) => navPropSetter(obj, null);

                        entHelper.NavBlockers.Add(navBlocker);
                    }


                }

                _entityHelpers[entHelper.EntityType] = entHelper;
            }
        }

        /// <summary>
        /// Per-type metadata; its three lists are filled only by Initialize.
        /// </summary>
        private class EntityHelper
        {
            public Type EntityType;
            public List<PropHelper> PropHelpers;
            public List<NavHelper> NavHelpers;
            public List<NavBlocker> NavBlockers;
        }

        /// <summary>
        /// Boxed accessors for one non-key scalar property.
        /// </summary>
        private class PropHelper
        {
            public Func<object, object> Getter;
            public Action<object, object> Setter;
        }

        /// <summary>
        /// A navigation from principal to dependent; ParentIdSetter stays null when the foreign key
        /// has no properties.
        /// </summary>
        private class NavHelper
        {
            public string Name;
            public bool IsCollection;
            public Func<object, object> Getter;
            public Action<object, object> ParentIdSetter;
        }

        /// <summary>
        /// A navigation from a dependent to its principal: NullSetter clears it, and ParentIdSetter
        /// writes this entity's own foreign key.
        /// </summary>
        private class NavBlocker
        {
            public string Name;
            public Action<object> NullSetter;
            public bool KeyIsNullable;
            public Func<object, object> Getter;
            public Action<object, object> ParentIdSetter;
        }

        /// <summary>
        /// Compared against the entity type's name plus the property name.
        /// </summary>
        static readonly HashSet<string> _ignoredRawFields = new HashSet<string>()
        {
            "beldaLor.Infrastructure.Entities.UserClaim.Discriminator",
            "beldaLor.Infrastructure.Entities.RoleClaim.Discriminator",
            "Microsoft.AspNetCore.Identity.IdentityUserClaim<int>.Discriminator",
            "Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>.Discriminator"
        };

        public static class ReflectionUtil
        {
            /// <summary>
            /// Compiles (object t) =&gt; (object)((DeclaringType)t).Property: an object of another
            /// type throws InvalidCastException, value-type results come back boxed, and a property
            /// with no public getter makes the build throw.
            /// </summary>
            public static Func<object, object> BuildPropertyGetter(PropertyInfo metaProperty)
            {
                Type instanceType = metaProperty.DeclaringType;
                MethodInfo getter = metaProperty.GetGetMethod();

                ParameterExpression t = Expression.Parameter(typeof(object), "t");
                return Expression.Lambda<Func<object, object>>(
                    Expression.Convert(Expression.Call(Expression.Convert(t, instanceType), getter), typeof(object)),
                    t).Compile();
            }

            /// <summary>
            /// Compiles (object t, object v) =&gt; ((DeclaringType)t).Property = (PropertyType)v. A
            /// null v for a non-nullable value type throws when unboxed at call time, and a
            /// property with no public setter makes the build itself throw.
            /// </summary>
            public static Action<object, object> BuildPropertySetter(PropertyInfo metaProperty)
            {
                Type instanceType = metaProperty.DeclaringType;
                Type propType = metaProperty.PropertyType;
                MethodInfo setter = metaProperty.GetSetMethod();

                ParameterExpression t = Expression.Parameter(typeof(object), "t");
                UnaryExpression castTarget = Expression.Convert(t, instanceType);
                ParameterExpression v = Expression.Parameter(typeof(object), "v");
                UnaryExpression castVal = Expression.Convert(v, propType);

                return Expression.Lambda<Action<object, object>>(
                    Expression.Call(castTarget, setter, castVal),
                    t, v).Compile();
            }

            /// <summary>
            /// Same pattern as BuildPropertyGetter, reading a field directly instead of calling a
            /// getter.
            /// </summary>
            public static Func<object, object> BuildFieldGetter(FieldInfo metaField)
            {
                Type instanceType = metaField.DeclaringType;

                ParameterExpression t = Expression.Parameter(typeof(object), "t");
                return Expression.Lambda<Func<object, object>>(
                    Expression.Convert(Expression.Field(Expression.Convert(t, instanceType), metaField), typeof(object)),
                    t).Compile();
            }
        }
    }
}
