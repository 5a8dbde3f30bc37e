using AutoMapper;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// Shared half of the entity resolvers: the database context and mapper they work with, and the
/// create, update and delete steps that their mutations share. Update and delete give null when no
/// entity has the id.
/// </summary>
public abstract class EntityResolver
{
    protected readonly BeldaLorDbContext _davisDbContext;
    protected readonly IMapper _mapper;

    protected EntityResolver(BeldaLorDbContext davisDbContext, IMapper mapper)
    {
        _davisDbContext = davisDbContext;
        _mapper = mapper;
    }

    public async Task<TEntity> CreateAsync<TEntity>(EntityRequest request, CancellationToken cancellationToken = default)
        where TEntity : Entity
    {
        var entity = (TEntity)_mapper.Map(request, request.GetType(), typeof(TEntity));

        entity.Id = Guid.NewGuid();

        _davisDbContext.Add(entity);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return entity;
    }

    public async Task<TEntity?> UpdateAsync<TEntity>(Guid id, EntityRequest request, CancellationToken cancellationToken = default)
        where TEntity : Entity
    {
        var entity = await _davisDbContext.FindAsync<TEntity>(new object[] { id }, cancellationToken);

        if (entity == null)
        {
            return null;
        }

        _mapper.Map(request, entity, request.GetType(), entity.GetType());
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return entity;
    }

    public async Task<TEntity?> DeleteAsync<TEntity>(Guid id, CancellationToken cancellationToken = default)
        where TEntity : Entity
    {
        var entity = await _davisDbContext.FindAsync<TEntity>(new object[] { id }, cancellationToken);

        if (entity == null)
        {
            return null;
        }

        _davisDbContext.RemoveEntity(entity);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return entity;
    }

    /// <summary>
    /// The entity an operation acted on, or the error EntityNotFound when there was none.
    /// </summary>
    public static TEntity Found<TEntity>(TEntity? entity)
        where TEntity : Entity =>
        entity ?? throw new DavisException(nameof(GraphQlErrorCode.EntityNotFound), $"{typeof(TEntity).Name} not found.");
}

public static class EntityStore
{
    /// <summary>
    /// Stores a new entity under a new id.
    /// </summary>
    public static async Task<TEntity> AddEntityAsync<TEntity>(this BeldaLorDbContext beldaLorDbContext, TEntity entity)
        where TEntity : Entity
    {
        entity.Id = Guid.NewGuid();
        beldaLorDbContext.Add(entity);
        await beldaLorDbContext.SaveChangesAsync();
        return entity;
    }

    /// <summary>
    /// Removes the entity the request's id names, if there is one; gives the number of entities
    /// removed.
    /// </summary>
    public static async Task<int> RemoveAsync<TEntity, TRequest>(this BeldaLorDbContext beldaLorDbContext, TRequest request)
        where TEntity : Entity
        where TRequest : EntityRequest
    {
        var entity = await beldaLorDbContext.FindAsync<TEntity>(request.Id);

        if (entity == null)
        {
            return 0;
        }

        beldaLorDbContext.RemoveEntity(entity);
        return await beldaLorDbContext.SaveChangesAsync();
    }
}
