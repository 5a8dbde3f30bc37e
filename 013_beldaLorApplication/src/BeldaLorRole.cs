namespace beldaLor.Application;

/// <summary>
/// Role names that the GraphQL [Authorize(Roles = …)] attributes give by nameof.
/// </summary>
public enum BeldaLorRole
{
    System,
    Datastore,
    Administrator
}
