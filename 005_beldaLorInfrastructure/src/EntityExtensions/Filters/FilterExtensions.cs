/*
 * Holds the base handling shared by the filter extensions. Load fills the dashboard, tile, signal
 * group item and composite filter references from the database. Update copies an incoming filter's
 * keys, references and flags onto an existing one, and derived types call it before their own
 * members.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class FilterExtensions
{
	/// <summary>
	/// Each Entry(...).Reference(...).Load() queries one navigation. Only the signal group item is
	/// then descended into, and only when it exists.
	/// </summary>
	public static void Load(this Filter entity, BeldaLorDbContext beldaLorDbContext)
	{
		// load relations
		beldaLorDbContext.Entry(entity)
			.Reference(e => e.Dashboard)
			.Load();

		beldaLorDbContext.Entry(entity)
			.Reference(e => e.Tile)
			.Load();

		beldaLorDbContext.Entry(entity)
			.Reference(e => e.SignalGroupItem)
			.Load();

		beldaLorDbContext.Entry(entity)
			.Reference(e => e.CompositeFilter)
			.Load();

		// load children
		entity.SignalGroupItem?.Load(beldaLorDbContext);
	}

	public static void Update(this Filter entity, BeldaLorDbContext beldaLorDbContext, Filter filter, IDictionary<Guid, Entity> entityMap)
	{
		// Each key is set before its navigation because AttachEntity is passed the existing
		// entity's freshly copied id.
		entity.DashboardId = filter.DashboardId;
		entity.Dashboard = beldaLorDbContext.AttachEntity(entityId: entity.DashboardId, entity: filter.Dashboard, entityMap: entityMap);
		entity.TileId = filter.TileId;
		entity.Tile = beldaLorDbContext.AttachEntity(entityId: entity.TileId, entity: filter.Tile, entityMap: entityMap);
		entity.SignalGroupItemId = filter.SignalGroupItemId;
		entity.SignalGroupItem = beldaLorDbContext.AttachEntity(entityId: entity.SignalGroupItemId, entity: filter.SignalGroupItem, entityMap: entityMap);
		entity.CompositeFilterId = filter.CompositeFilterId;
		entity.CompositeFilter = beldaLorDbContext.AttachEntity(entityId: entity.CompositeFilterId, entity: filter.CompositeFilter, entityMap: entityMap);
		entity.Editable = filter.Editable;
		entity.Text = filter.Text;
		entity.Active = filter.Active;

		// The flag is set on the attached result, and skipped when that reference is null.
		if (entity.SignalGroupItem != null)
		{
			entity.SignalGroupItem.Storable = true;
		}
	}
}
