/*
 * Static class that declares no members; it imports entity and JSON LINQ namespaces.
 */
using beldaLor.Domain.OldEntities;
using Newtonsoft.Json.Linq;

public static class FilterHelpers
{
}
