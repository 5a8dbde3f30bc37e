/*
 * Loads an event filter's related rows and copies an incoming event filter onto an existing one.
 * Both methods run the shared FilterExtensions logic first, then handle the start and stop trigger
 * signal group items.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class EventFilterExtensions
{
	/// <summary>
	/// Base relations load first. Each trigger item is then fetched and asked to load its own
	/// children only when present, so a null key just leaves that branch empty.
	/// </summary>
	public static void Load(this EventFilter entity, BeldaLorDbContext beldaLorDbContext)
	{
		// load base class
		FilterExtensions.Load(entity, beldaLorDbContext);

		// load relations
		beldaLorDbContext.Entry(entity).Reference(e => e.StartTriggerSignalGroupItem).Load();
		beldaLorDbContext.Entry(entity).Reference(e => e.StopTriggerSignalGroupItem).Load();

		// load children
		entity.StartTriggerSignalGroupItem?.Load(beldaLorDbContext);
		entity.StopTriggerSignalGroupItem?.Load(beldaLorDbContext);
	}

	public static void Update(this EventFilter entity, BeldaLorDbContext beldaLorDbContext, EventFilter eventFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, eventFilter, entityMap);

		entity.StartTriggerSignalGroupItemId = eventFilter.StartTriggerSignalGroupItemId;
		// AttachEntity receives the id copied on the line above, so these two assignments must
		// keep this order.
		entity.StartTriggerSignalGroupItem = beldaLorDbContext.AttachEntity(entityId: entity.StartTriggerSignalGroupItemId, entity: eventFilter.StartTriggerSignalGroupItem, entityMap: entityMap);
		entity.StartTriggerRisingEdge = eventFilter.StartTriggerRisingEdge;

		entity.StopTriggerSignalGroupItemId = eventFilter.StopTriggerSignalGroupItemId;
		entity.StopTriggerSignalGroupItem = beldaLorDbContext.AttachEntity(entityId: entity.StopTriggerSignalGroupItemId, entity: eventFilter.StopTriggerSignalGroupItem, entityMap: entityMap);
		entity.StopTriggerRisingEdge = eventFilter.StopTriggerRisingEdge;

		// An attached trigger item is flagged Storable, as the base update does for the plain
		// signal group item. A null trigger is skipped.
		if (entity.StartTriggerSignalGroupItem != null)
		{
			entity.StartTriggerSignalGroupItem.Storable = true;
		}

		if (entity.StopTriggerSignalGroupItem != null)
		{
			entity.StopTriggerSignalGroupItem.Storable = true;
		}
	}
}
