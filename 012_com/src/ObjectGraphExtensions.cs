/*
 * Initializes the object graph helper with the given database context, then returns the app for
 * chaining.
 */
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Builder;

public static class ObjectGraphExtensions
{
    public static IApplicationBuilder UseObjectGraph(this IApplicationBuilder app, OldBeldaLorDbContext dbContext)
    {
        ObjectGraphHelper.Initialize(dbContext);
        return app;
    }
}
