/*
 * Persists WorkShift entities for the work-shift mutations using the mapper and database context
 * held by this partial class. Every write is committed with SaveChangesAsync before the entity is
 * returned, and update and delete return null when the id matches no row.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace beldaLor.Application.GraphQL.WorkShifts;

public sealed partial class WorkShiftResolver
{
    public async Task<WorkShift> CreateWorkShiftAsync(WorkShiftRequest request,
                                                              CancellationToken cancellationToken)
    {
        var workShift = _mapper.Map<WorkShift>(request);

        // A fresh Guid replaces whatever key the mapping produced, so every created shift gets a
        // new id.
        workShift.Id = Guid.NewGuid();

        _davisDbContext.WorkShifts.Add(workShift);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return workShift ?? throw new DavisException("0x009", "Work shift not created.");
    }

    public async Task<WorkShift?> UpdateWorkShiftAsync(Guid id,
                                                       WorkShiftRequest request,
                                                       CancellationToken cancellationToken)
    {
        // FindAsync uses an instance the context already tracks, otherwise it queries by primary
        // key.
        var workShift = await _davisDbContext.WorkShifts.FindAsync(new object[] { id }, cancellationToken);

        if (workShift == null)
        {
            return null;
        }

        // Mapping onto the tracked instance marks the changed properties, which the save below
        // writes.
        _mapper.Map(request, workShift);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return workShift;
    }

    public async Task<WorkShift?> DeleteWorkShiftAsync(Guid id,
                                                       WorkShiftRequest request,
                                                       CancellationToken cancellationToken)
    {
        var workShift = await _davisDbContext.WorkShifts.FindAsync(new object[] { id }, cancellationToken);

        if (workShift == null)
        {
            return null;
        }

        _davisDbContext.WorkShifts.Remove(workShift);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return workShift;
    }
}
