/*
 * Loads and updates a work-shift filter. It first delegates to CompositeFilterExtensions for
 * inherited members, then handles the single WorkShift reference.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class WorkShiftFilterExtensions
{
	public static void Load(this WorkShiftFilter entity, BeldaLorDbContext beldaLorDbContext)
	{
		// load base class
		CompositeFilterExtensions.Load(entity, beldaLorDbContext);

		// load relations
		beldaLorDbContext.Entry(entity).Reference(e => e.WorkShift).Load();
	}

	public static void Update(this WorkShiftFilter entity, BeldaLorDbContext beldaLorDbContext, WorkShiftFilter workShiftFilter, IDictionary<Guid, Entity> entityMap)
	{
		CompositeFilterExtensions.Update(entity, beldaLorDbContext, workShiftFilter, entityMap);

		// The id must be set before the call below, since AttachEntity receives the entity's
		// WorkShiftId. Unlike signal group items, the attached shift is not flagged Storable.
		entity.WorkShiftId = workShiftFilter.WorkShiftId;
		entity.WorkShift = beldaLorDbContext.AttachEntity(entityId: entity.WorkShiftId, entity: workShiftFilter.WorkShift, entityMap: entityMap);
	}
}
