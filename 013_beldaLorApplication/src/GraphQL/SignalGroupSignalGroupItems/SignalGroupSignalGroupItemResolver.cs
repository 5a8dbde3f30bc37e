/*
 * Reads and writes SignalGroupSignalGroupItem rows through the database context and mapper held by
 * this partial class. Create maps the request and assigns a new key. Update and delete look the
 * row up by id and return null when it is missing; otherwise they commit their change with
 * SaveChangesAsync before returning the entity.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using HotChocolate.Data;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using System;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
public sealed partial class SignalGroupSignalGroupItemResolver
{
    /// <summary>
    /// Returns an unexecuted queryable so UseProjection can narrow the SQL to the requested fields;
    /// this context arrives as a parameter, not from the class's field.
    /// </summary>
    [UseProjection]
    public IQueryable<SignalGroupSignalGroupItem> GetSignalGroupSignalGroupItems(BeldaLorDbContext davisDbContext) => davisDbContext.SignalGroupSignalGroupItems;

    public async Task<SignalGroupSignalGroupItem> CreateSignalGroupSignalGroupItemAsync(SignalGroupSignalGroupItemRequest request,
                                                                                        CancellationToken cancellationToken)
    {
        var signalGroupSignalGroupItem = _mapper.Map<SignalGroupSignalGroupItem>(request);

        // The key is set after mapping, so any id the mapping produced is replaced by a fresh Guid
        // before Add.
        signalGroupSignalGroupItem.Id = Guid.NewGuid();

        _davisDbContext.SignalGroupSignalGroupItems.Add(signalGroupSignalGroupItem);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return signalGroupSignalGroupItem;
    }

    public async Task<SignalGroupSignalGroupItem?> UpdateSignalGroupSignalGroupItemAsync(Guid id,
                                                                                          SignalGroupSignalGroupItemRequest request,
                                                                                          CancellationToken cancellationToken)
    {
        // FindAsync returns an instance the context already tracks, otherwise it queries by
        // primary key; the token goes in the second argument.
        var signalGroupSignalGroupItem = await _davisDbContext.SignalGroupSignalGroupItems.FindAsync(new object[] { id },
                                                                                                     cancellationToken);

        if (signalGroupSignalGroupItem == null)
        {
            return null;
        }

        // Copying onto the tracked entity lets change tracking detect which columns changed, so
        // only those are updated.
        _mapper.Map(request, signalGroupSignalGroupItem);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return signalGroupSignalGroupItem;
    }

    public async Task<SignalGroupSignalGroupItem?> DeleteSignalGroupSignalGroupItemAsync(Guid id,
                                                                                          SignalGroupSignalGroupItemRequest request,
                                                                                          CancellationToken cancellationToken)
    {
        var signalGroupSignalGroupItem = await _davisDbContext.SignalGroupSignalGroupItems.FindAsync(new object[] { id },
                                                                                                     cancellationToken);

        if (signalGroupSignalGroupItem == null)
        {
            return null;
        }

        // Remove marks the row deleted; SaveChangesAsync issues the delete, after which the
        // returned entity is detached.
        _davisDbContext.SignalGroupSignalGroupItems.Remove(signalGroupSignalGroupItem);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return signalGroupSignalGroupItem;
    }
}
