/*
 * Sets up the GraphQL server with query, mutation and subscription types, root fields, entity
 * unions, the compute response type and an entity field interceptor.
 */
using System.Net.Http;
using beldaLor.Application;
using beldaLor.Application.Controllers;
using beldaLor.Application.GraphQL;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Infrastructure;
using HotChocolate;
using HotChocolate.Data;
using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

public static class GraphQLRegistration
{
    public static IRequestExecutorBuilder ConfigureGraphQlServer(this IRequestExecutorBuilder builder, bool development = false)
    {
        // Each call adds to the same builder, so returning builder below returns the configured
        // server.
        var server = builder.AddQueryType<QueryObjectType>()
            .AddMutationType<MutationObjectType>()
            .AddMutationConventions()
            .AddSubscriptionType<SubscriptionObjectType>()
            .AddRootFields()
            .AddEntityUnions()
            .AddType<ComputeResponseObjectType>()
            .TryAddTypeInterceptor<EntityFieldsInterceptor>()
            .AddInMemorySubscriptions()
            .AddFiltering()
            .AddSorting()
            .AddProjections()
            .SetPagingOptions(new()
            {
                MaxPageSize = 1000000
            })
            .AddAuthorization()
            .AddExceptionFilter()
            .ModifyRequestOptions(opt => opt.IncludeExceptionDetails = development)
            .DisableIntrospection(false)
            .ModifyCostOptions(opt => opt.EnforceCostLimits = false);

        return builder;
    }
}
