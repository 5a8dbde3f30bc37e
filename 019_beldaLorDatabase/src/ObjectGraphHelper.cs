/*
 * Builds compiled property and navigation accessors for each type in an EF Core model, then uses
 * them to walk entity graphs from principals to their dependents. Initialize must run once before
 * anything else, because every walk looks up its runtime type in the shared static table.
 * LoadObjectGraphFor fills a graph from the database. SyncObjectGraphFromTo merges a detached
 * graph into an existing one by copying scalars, adding and removing. PrepareObjectGraphForSafeAdd
 * rewrites keys and foreign keys to non-positive values.
 */
using beldaLor.Common.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace beldaLor.Database
{
	public static class ObjectGraphHelper
	{
		/// <summary>
		/// Filled only by Initialize and keyed by exact CLR type, so an object whose runtime type
		/// is not an entity type in the model makes every lookup throw KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<Type, EntityHelper> _entityHelpers = new Dictionary<Type, EntityHelper>();
		/// <summary>
		/// Properties without a CLR member are allowed only when their
		/// "EntityTypeName.PropertyName" is listed here; Initialize throws for any other.
		/// </summary>
		private static readonly HashSet<string> _ignoredRawFields = new HashSet<string>() 
			{
			"beldaLor.Database.Entities.UserClaim.Discriminator",
			"beldaLor.Database.Entities.RoleClaim.Discriminator",
			"Microsoft.AspNetCore.Identity.IdentityUserClaim<int>.Discriminator",
			"Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>.Discriminator"
			};

		private class EntityHelper
		{
			public Type EntityType;
			public List<PropHelper> PropHelpers;
			public List<NavHelper> NavHelpers;
			public List<NavBlocker> NavBlockers;
		}

		private class PropHelper
		{
			public Func<object, object> Getter;
			public Action<object, object> Setter;
		}

		/// <summary>
		/// A navigation treated as leading to children: a collection, or a reference whose foreign
		/// key is declared on the other type. ParentIdSetter writes the child's first foreign-key
		/// property.
		/// </summary>
		private class NavHelper
		{
			public string Name;
			public bool IsCollection;
			public Func<object, object> Getter;
			public Action<object, object> ParentIdSetter;
		}

		/// <summary>
		/// A reference whose foreign key is declared on the owning entity, so it points at a
		/// principal; ParentIdSetter writes the owner's own foreign key, and NullSetter clears the
		/// navigation.
		/// </summary>
		private class NavBlocker
		{
			public string Name;
			public Action<object> NullSetter;
			public Func<object, object> Getter;
			public Action<object, object> ParentIdSetter;
		}

		public static void LoadObjectGraphFor(this BeldaLorDbContext db, IKeyedEntity obj)
		{
			if (obj == null)
				return;

			// A detached object is attached as Unchanged only so that Collection and Reference
			// loads can run, and it is detached again at the end.
			bool isAlreadyTracked = db.Entry(obj).State != EntityState.Detached;

			if (!isAlreadyTracked)
				db.Entry(obj).State = EntityState.Unchanged;

			EntityHelper helper = _entityHelpers[obj.GetType()];

			foreach (NavHelper nav in helper.NavHelpers)
			{
				if (nav.IsCollection)
				{
					db.Entry(obj).Collection(nav.Name).Load();
					IKeyedEntity[] orgChildren = ((IEnumerable<IKeyedEntity>)nav.Getter(obj)).ToArray();

					//recursive
					if (orgChildren.Length > 0)
					{
						// Detaching the newly loaded children keeps isAlreadyTracked false in the
						// recursive call, so each child is attached, loaded and released in turn,
						// and the whole graph ends up detached.
						if (!isAlreadyTracked)
						{
							foreach (var organizationUnitChy in orgChildren)
							{
								db.Entry(organizationUnitChy).State = EntityState.Detached;
							}
						}

						db.LoadObjectGraphsFor(orgChildren);
					}
				}
				else
				{
					db.Entry(obj).Reference(nav.Name).Load();
					IKeyedEntity orgChild = (IKeyedEntity)nav.Getter(obj);
					//recursive
					if (orgChild != null)
					{
						if (!isAlreadyTracked)
						{
							db.Entry(orgChild).State = EntityState.Detached;
						}

						db.LoadObjectGraphFor(orgChild);
					}
				}
			}

			if (!isAlreadyTracked)
				db.Entry(obj).State = EntityState.Detached;
		}

		public static void LoadObjectGraphsFor(this BeldaLorDbContext db, IEnumerable<IKeyedEntity> objs)
		{
			if (objs == null)
				return;

			foreach (var obj in objs)
			{
				db.LoadObjectGraphFor(obj);
			}
		}

		/// <summary>
		/// value is the desired graph and target the existing one; a null target means add, a null
		/// value means remove, and otherwise the two are merged, with SaveChanges called at each
		/// level before descending.
		/// </summary>
		public static void SyncObjectGraphFromTo(this BeldaLorDbContext db, IKeyedEntity value, IKeyedEntity target)
		{
			// Nulls every principal reference throughout the graph, so Add inserts only the value
			// and its children while the foreign-key values stay as they were set.
			void BlockUnwantedNavigations(IKeyedEntity obj)
			{
				EntityHelper helper = _entityHelpers[obj.GetType()];

				foreach (NavBlocker blocker in helper.NavBlockers)
				{
					blocker.NullSetter(obj);
				}

				foreach (NavHelper nav in helper.NavHelpers)
				{
					object child = nav.Getter(obj);

					if (child != null)
					{
						if (nav.IsCollection)
						{
							//recursive
							foreach (IKeyedEntity o in (IEnumerable)child)
							{
								BlockUnwantedNavigations(o);
							}
						}
						else
						{
							//recursive
							BlockUnwantedNavigations((IKeyedEntity)child);
						}
					}
				}
			}

			if (target == null)
			{
				if (value == null)
					return;

				BlockUnwantedNavigations(value);
				db.Add(value);
				db.SaveChanges();
				return;
			}

			if (value == null)
			{
				db.Remove(target);
				db.SaveChanges();
				return;
			}

			EntityHelper helper = _entityHelpers[target.GetType()];

			// Only non-key scalars are compared; a setter runs when the values differ by Equals or
			// one side is null, and when both are null nothing is written.
			foreach (PropHelper prop in helper.PropHelpers)
			{
				object targetVal = prop.Getter(target);
				object value2 = prop.Getter(value);

				if (targetVal != null)
				{
					// check change
					if (value2 == null || !targetVal.Equals(value2))
					{
						// new val
						prop.Setter(target, value2);
					}
				}
				else if (value2 != null)
				{
					// new val
					prop.Setter(target, value2);
				}
			}

			// Scalar changes are saved before the children are synced, because child adds and
			// removes save on their own.
			db.SaveChanges();

			foreach (NavHelper nav in helper.NavHelpers)
			{
				if (nav.IsCollection)
				{
					var children = (IEnumerable<IKeyedEntity>)nav.Getter(target);
					IKeyedEntity[] value2 = ((IEnumerable<IKeyedEntity>)nav.Getter(value))?.ToArray() ?? new IKeyedEntity[0];

					if (value2.Length > 0)
					{
						foreach (var child in value2)
						{
							// Children in value are pointed at target's Id, so a new child under a
							// target with Id 12 is added with foreign key 12.
							nav.ParentIdSetter(child, target.Id);
						}
					}

					// recursive
					db.SyncObjectGraphsFromTo(value2, children);
				}
				else
				{
					IKeyedEntity child = (IKeyedEntity)nav.Getter(target);
					IKeyedEntity value2 = (IKeyedEntity)nav.Getter(value);

					if (value2 != null)
					{
						nav.ParentIdSetter(value2, target.Id);
					}

					//recursive
					db.SyncObjectGraphFromTo(value2, child);
				}
			}
		}

		/// <summary>
		/// Pairs values with targets by Id: a value with a matching Id is merged, one with Id 0 or
		/// an unknown Id is added, and targets whose Id no value carries are removed, each removal
		/// saved immediately.
		/// </summary>
		public static void SyncObjectGraphsFromTo(this BeldaLorDbContext db, IEnumerable<IKeyedEntity> values, IEnumerable<IKeyedEntity> targets)
		{
			// Takes snapshots of both sequences, because the adds, removes and saves below may
			// change a navigation collection passed in as targets.
			if (targets == null)
				targets = new IKeyedEntity[0];
			else
				targets = targets.ToList();

			if (values == null)
				values = new IKeyedEntity[0];
			else
				values = values.ToList();

			// targets
			Dictionary<int, IKeyedEntity> dictTargets = new Dictionary<int, IKeyedEntity>();

			foreach (var target in targets)
			{
				dictTargets.Add(target.Id, target);
			}

			// values
			Dictionary<int, IKeyedEntity> dictValues = new Dictionary<int, IKeyedEntity>();

			foreach (var value in values)
			{
				// Values with Id 0 or below never keep a target alive; with values {5, 0} and
				// targets {5, 7}, 5 is merged, 0 is added and 7 is removed.
				if (value.Id > 0)
				{
					dictValues.Add(value.Id, value);
				}
			}

			// update / add
			foreach (var value in values)
			{
				dictTargets.TryGetValue(value.Id, out IKeyedEntity target);
				db.SyncObjectGraphFromTo(value, target);
			}

			// remove
			foreach (var target in targets)
			{
				if (!dictValues.ContainsKey(target.Id))
				{
					db.Remove(target);
					db.SaveChanges();
				}
			}
		}

		/// <summary>
		/// Negates keys through the graph and sets each foreign key to the negated key it refers
		/// to. Entities already in trackedEntities are skipped; nothing is added to that list here,
		/// so a null argument starts from an empty list.
		/// </summary>
		public static void PrepareObjectGraphForSafeAdd(this BeldaLorDbContext db, IKeyedEntity target, IEnumerable<IKeyedEntity> trackedEntities = null)
		{
			int SafeIdSetter(int idOrg)
			{
				// 5 becomes -5, while 0 and -3 stay as they are, so applying it twice gives the
				// same result.
				if (idOrg >= 0)
					return -idOrg;

				return idOrg;
			}

			if (trackedEntities == null)
			{
				trackedEntities = new List<IKeyedEntity>();
			}

			if (trackedEntities.Contains(target))
			{
				return;
			}

			EntityHelper helper = _entityHelpers[target.GetType()];

			target.Id = SafeIdSetter(target.Id);

			foreach (NavHelper nav in helper.NavHelpers)
			{
				if (nav.IsCollection)
				{
					if (nav.Getter(target) is IEnumerable<IKeyedEntity> value)
					{
						foreach (var child in value)
						{
							if (!trackedEntities.Contains(child))
							{
								// target.Id is already non-positive here, so the child gets that
								// same value, e.g. -5; only children with a positive Id are
								// descended into.
								nav.ParentIdSetter(child, SafeIdSetter(target.Id));

								if (child.Id > 0)
								{
									db.PrepareObjectGraphForSafeAdd(child, trackedEntities);
								}
							}
						}

						// Skips the reference check below; a collection getter that returns null
						// falls through to that check and matches nothing.
						continue;
					}
				}

				if (nav.Getter(target) is IKeyedEntity value2)
				{
					if (!trackedEntities.Contains(value2))
					{
						nav.ParentIdSetter(value2, SafeIdSetter(target.Id));

						if (value2.Id > 0)
						{
							db.PrepareObjectGraphForSafeAdd(value2, trackedEntities);
						}
					}
				}
			}

			foreach (NavBlocker blocker in helper.NavBlockers)
			{
				if (blocker.Getter(target) is IKeyedEntity value)
				{
					if (!trackedEntities.Contains(value))
					{
						// The foreign key is set from the principal's Id before the recursion
						// negates that Id, so both end up equal: 7 gives -7 for each.
						blocker.ParentIdSetter(target, SafeIdSetter(value.Id));

						if (value.Id > 0)
						{
							db.PrepareObjectGraphForSafeAdd(value, trackedEntities);
						}
					}
				}
				else
				{
					// With no principal object, both the foreign key and the navigation are
					// cleared.
					blocker.ParentIdSetter(target, null);
					blocker.NullSetter(target);
				}
			}
		}

		public static void PrepareObjectGraphsForSafeAdd(this BeldaLorDbContext db, IEnumerable<IKeyedEntity> targets, IEnumerable<IKeyedEntity> trackedEntities = null)
		{
			foreach (var target in targets)
			{
				db.PrepareObjectGraphForSafeAdd(target, trackedEntities);
			}
		}

		/// <summary>
		/// Calling this a second time throws on the duplicate dictionary key.
		/// </summary>
		public static void Initialize(BeldaLorDbContext db)
		{
			foreach (var entityType in db.Model.GetEntityTypes())
			{
				var helper = new EntityHelper()
				{
					EntityType = entityType.ClrType,
					PropHelpers = new List<PropHelper>(),
					NavHelpers = new List<NavHelper>(),
					NavBlockers =new List<NavBlocker>()
				};

				foreach (var prop in entityType.GetProperties())
				{
					if (!prop.IsKey())
					{
						var propHelper = new PropHelper();

						if (prop.PropertyInfo == null)
						{
							// check ignored RAW fields, e.g.: Discriminator

							string propOid = entityType.Name + "." + prop.Name;

							if (!_ignoredRawFields.Contains(propOid))
							{
								throw new InvalidStateException("Do NOT use RAW fields in entity classes, like: " + propOid + "\nUse properties with getter and setter instead!");
							}
						}
						else
						{
							var propInfo = prop.PropertyInfo;

							propHelper.Getter = propInfo.BuildGetAccessor();
							propHelper.Setter = propInfo.BuildSetAccessor();

							helper.PropHelpers.Add(propHelper);
						}
					}
				}

				foreach (INavigation nav in entityType.GetNavigations())
				{
					// Collections, and references whose foreign key belongs to the other side,
					// become NavHelpers; references holding their own foreign key become
					// NavBlockers.
					if (nav.ForeignKey.DeclaringEntityType != entityType || nav.IsCollection())
					{
						var navHelper = new NavHelper()
						{
							Name = nav.Name,
							IsCollection = nav.IsCollection(),
							Getter = nav.PropertyInfo.BuildGetAccessor(),
						};

						var prop = nav.ForeignKey.Properties.FirstOrDefault();

						if (prop != null)
						{
							// Only the first foreign-key property gets a setter, so for a
							// composite key only its first column is written.
							navHelper.ParentIdSetter = prop.PropertyInfo.BuildSetAccessor();
						}

						helper.NavHelpers.Add(navHelper);
					}
					else
					{
						var navHelper = new NavBlocker()
						{
							Name = nav.Name,
							Getter = nav.PropertyInfo.BuildGetAccessor(),
						};

						var prop = nav.ForeignKey.Properties.FirstOrDefault();

						if (prop != null)
						{
							navHelper.ParentIdSetter = prop.PropertyInfo.BuildSetAccessor();
						}

						Action<object, object> setter = nav.PropertyInfo.BuildSetAccessor();
						navHelper.NullSetter = (obj) => setter(obj, null);


						helper.NavBlockers.Add(navHelper);
					}
				}

				_entityHelpers.Add(helper.EntityType, helper);
			}
		}
	}
}
