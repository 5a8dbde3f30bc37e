/*
 * Static class that declares no members; it imports domain, JSON and Serenity namespaces.
 */
using qualelia.Computations;
using beldaLor.Domain.Enums;
using beldaLor.Domain.OldEntities;
using Newtonsoft.Json.Linq;
using Serenity.Data;
using System.Collections.Concurrent;

public static class KeyHelpers
{
}
