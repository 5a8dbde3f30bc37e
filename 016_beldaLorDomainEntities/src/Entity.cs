namespace beldaLor.Domain.Entities;

/// <summary>
/// Base for entities; Id is set by the constructor and can still be changed through the setter.
/// </summary>
public abstract class Entity
{
    public Entity(Guid id)
    {
        Id = id;
    }

    public Guid Id { get; set; }

    /// <summary>
    /// Creates an exception that can be thrown when a required entity property has not been loaded from the persistence store.
    /// </summary>
    public InvalidOperationException GetMissingPropertyException(string missingPropertyName)
    {
        // GetType gives the runtime subclass name, so the message names the concrete entity, for
        // example "Property Parent of ColorScheme entity".
        string entityName = this.GetType().Name;
        return new InvalidOperationException($"Property {missingPropertyName} of {entityName} entity must be loaded to perform an action.");
    }
}
