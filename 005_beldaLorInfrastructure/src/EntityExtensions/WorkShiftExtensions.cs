/*
 * Copies a work shift's duration, name, shift count and start time from an incoming shift onto the
 * stored one.
 */
using beldaLor.Domain.Entities;
using System;
using System.Collections.Generic;

namespace beldaLor.Infrastructure.EntityExtensions
{
    public static class WorkShiftExtensions
    {
        public static void Update(WorkShift entity, BeldaLorDbContext beldaLorDbContext, WorkShift workShift, IDictionary<Guid, Entity> entityMap)
        {
            entity.Duration = workShift.Duration;
            entity.Name = workShift.Name;
            entity.NumberShifts = workShift.NumberShifts;
            entity.StartTime = workShift.StartTime;
        }

    }
}
