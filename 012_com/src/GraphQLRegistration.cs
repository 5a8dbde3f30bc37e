using System.Net.Http;
using beldaLor.Application;
using beldaLor.Application.Controllers;
using beldaLor.Application.Infrastructure.GraphType;
using beldaLor.Application.Infrastructure.GraphType.Api;
using beldaLor.Application.Infrastructure.GraphType.Info;
using beldaLor.Application.Infrastructure.GraphType.ObjectType;
using beldaLor.Infrastructure;
using beldaLorComputation.FileStorage;
using HotChocolate;
using HotChocolate.Data;
using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

public static class GraphQLRegistration
{
    /// <summary>
    /// Passing development as true adds exception details to GraphQL error responses.
    /// </summary>
    public static IRequestExecutorBuilder ConfigureGraphQlServer(this IRequestExecutorBuilder builder, bool development = false)
    {
        var server = builder.AddQueryType<Query>()
            .AddTypeExtension<ApiQueryExtensions>()
            .AddMutationType<Mutation>()
            .AddMutationConventions()
            .AddSubscriptionType<Subscription>()
            .AddInMemorySubscriptions()
            .AddFiltering()
            .AddSorting()
            .AddProjections()
            .SetPagingOptions(new()
            {
                MaxPageSize = 1000000
            })
            .AddType<AggregatedDataRequestInputType>()
            .AddType<RangeType>()
            .AddType<RangeFilterInputType>()
            .AddType<User>()
            .AddType<Group>()
            .AddType<UserGroup>()
            .AddType<Department>()
            .AddType<CanvasUserSetting>()
            .AddType<UserData>()
            .AddType<MeasureInfo>()
            .AddType<MeasureQuantity>()
            .AddType<Ini_File>()
            .AddType<DavisComputationInfo>()
            .AddType<StorageItem>()
            .AddType<StorageItemFile>()
            .AddType<StorageItemText>()
            .AddType<StorageItemImage>()
            .AddType<StorageItemHtml>()
            .AddType<StorageItemComputation>()
            .AddType<StorageItemFolder>()
            .AddType<StorageItemMhtml>()
            .AddType<StorageItemPdf>()
            .AddType<StorageItemPageTemplate>()
            .AddType<StorageItemStyleSheet>()
            .AddType<StorageItemJson>()
            .AddType<ComputationInfo>()
            .AddType<JobTimeConfig>()
            .AddType<ComputationTriggerAt5MinValuesStart>()
            .AddType<FrequencyFilterConfigItem>()
            .AddType<ReportConfigurationInfo>()
            .AddType<SegmentGroupingConfig>()
            .AddType<SegmentMergeConfig>()
            .AddType<ConfigProperty>()
            .AddType<ThemeInfoClient>()
            .AddExceptionFilter()
            .ModifyRequestOptions(opt => opt.IncludeExceptionDetails = development)
            .ModifyCostOptions(opt => opt.EnforceCostLimits = false);

        return builder;
    }
}
