/*
 * Adds primary-key lookups to any DbSet of Entity types: one returns null when the id is missing
 * or matches no row, and one builds on it and throws instead.
 */
using beldaLor.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure;

public static class DbSetExtensions
{

    public static async Task<TEntity?> FindOrNullAsync<TEntity>(this DbSet<TEntity> dbSet, Guid? id, CancellationToken cancellationToken) where TEntity : Entity {
        // A null id returns null without querying; otherwise FindAsync checks tracked entities
        // before the database.
        return id.HasValue ? await dbSet.FindAsync([id], cancellationToken) : null;
    }

    public static async Task<TEntity> FindOrFailAsync<TEntity>(this DbSet<TEntity> dbSet, Guid id, CancellationToken cancellationToken) where TEntity : Entity {
        var item = await dbSet.FindOrNullAsync(id, cancellationToken);
        // A missing row becomes an InvalidOperationException that names the id.
        return item ?? throw new InvalidOperationException($"Entity with id {id} was not found.");
    }

}
