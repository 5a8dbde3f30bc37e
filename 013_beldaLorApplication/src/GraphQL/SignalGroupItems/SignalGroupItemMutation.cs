/*
 * Exposes GraphQL mutations that build signal-group entities from request inputs and store them,
 * plus two deletes limited by role. Each create method constructs a new entity, runs it through
 * its request's Update and passes the result to BeldaLorDbContext.AddEntityAsync; it returns that
 * task without awaiting it. Each delete passes its request to RemoveAsync and turns the returned
 * count into a GraphQlResponse severity. The database context is injected on every call through
 * [Service], so the class keeps no state between mutations.
 */
using HotChocolate;
using HotChocolate.Authorization;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    /// <summary>
    /// Create and delete mutations; each delete reports a severity rather than throwing when
    /// nothing is removed.
    /// </summary>
    public sealed class SignalGroupItemMutation
    {
        /// <summary>
        /// Create mutations: each stores the item its request describes under a new id.
        /// </summary>
        public Task<Column> CreateColumn([GraphQLName(nameof(ColumnRequest))] ColumnRequest columnRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(columnRequest.Update(new Column()));

        /// <summary>
        /// The argument name comes from nameof, so renaming DatFileExpressionGroupRequest also
        /// renames the schema argument that clients must send.
        /// </summary>
        public Task<DatFileExpressionGroup> CreateDatFileExpressionGroup([GraphQLName(nameof(DatFileExpressionGroupRequest))] DatFileExpressionGroupRequest datFileExpressionGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileExpressionGroupRequest.Update(new DatFileExpressionGroup()));

        /// <summary>
        /// Update runs on a freshly constructed DatFileGroup, so nothing from an existing row is
        /// reused before the context adds it.
        /// </summary>
        public Task<DatFileGroup> CreateDatFileGroup([GraphQLName(nameof(DatFileGroupRequest))] DatFileGroupRequest datFileGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileGroupRequest.Update(new DatFileGroup()));

        /// <summary>
        /// The method is expression-bodied rather than async, so the AddEntityAsync task is
        /// returned as is and any database failure surfaces only when the resolver awaits it.
        /// </summary>
        public Task<DatFileInfoFieldGroup> CreateDatFileInfoFieldGroup([GraphQLName(nameof(DatFileInfoFieldGroupRequest))] DatFileInfoFieldGroupRequest datFileInfoFieldGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileInfoFieldGroupRequest.Update(new DatFileInfoFieldGroup()));

        /// <summary>
        /// BeldaLorDbContext is resolved from the service provider on each call via [Service]; the
        /// class holds no reference to it.
        /// </summary>
        public Task<DatFileSet> CreateDatFileSet([GraphQLName(nameof(DatFileSetRequest))] DatFileSetRequest datFileSetRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileSetRequest.Update(new DatFileSet()));

        /// <summary>
        /// The request fills the new DatFileSignalGroup, the context stores it, and its
        /// Task&lt;DatFileSignalGroup&gt; result becomes the mutation payload.
        /// </summary>
        public Task<DatFileSignalGroup> CreateDatFileSignalGroup([GraphQLName(nameof(DatFileSignalGroupRequest))] DatFileSignalGroupRequest datFileSignalGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileSignalGroupRequest.Update(new DatFileSignalGroup()));

        /// <summary>
        /// The schema field takes this method's name, CreateDatFileVectorTime, while the argument
        /// is named DatFileVectorRequest.
        /// </summary>
        public Task<DatFileVector> CreateDatFileVectorTime([GraphQLName(nameof(DatFileVectorRequest))] DatFileVectorRequest datFileVectorRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(datFileVectorRequest.Update(new DatFileVector()));

        /// <summary>
        /// FunctionRequest.Update receives the new Function, and whatever it returns is what
        /// AddEntityAsync stores.
        /// </summary>
        public Task<Function> CreateFunction([GraphQLName(nameof(FunctionRequest))] FunctionRequest functionRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(functionRequest.Update(new Function()));

        /// <summary>
        /// HdEventRequest.Update returns the very HdEvent it was given, so the entity added is the
        /// one constructed here.
        /// </summary>
        public Task<HdEvent> CreateHdEvent([GraphQLName(nameof(HdEventRequest))] HdEventRequest hdEventRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdEventRequest.Update(new HdEvent()));

        /// <summary>
        /// The same build-then-add flow applies to HdEventField through HdEventFieldRequest.
        /// </summary>
        public Task<HdEventField> CreateHdEventField([GraphQLName(nameof(HdEventFieldRequest))] HdEventFieldRequest hdEventFieldRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdEventFieldRequest.Update(new HdEventField()));

        /// <summary>
        /// HdEventGroupRequest.Update returns its input, so the new HdEventGroup goes to
        /// AddEntityAsync unchanged in identity.
        /// </summary>
        public Task<HdEventGroup> CreateHdEventGroup([GraphQLName(nameof(HdEventGroupRequest))] HdEventGroupRequest hdEventGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdEventGroupRequest.Update(new HdEventGroup()));

        /// <summary>
        /// HdEventStoreRequest derives from the datasource request base, not a signal-group base,
        /// yet it follows the same create flow.
        /// </summary>
        public Task<HdEventStore> CreateHdEventStore([GraphQLName(nameof(HdEventStoreRequest))] HdEventStoreRequest hdEventStoreRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdEventStoreRequest.Update(new HdEventStore()));

        /// <summary>
        /// HdTimePeriodFieldRequest derives from the single-signal request base, and its Update
        /// returns the same HdTimePeriodField.
        /// </summary>
        public Task<HdTimePeriodField> CreateHdTimePeriodField([GraphQLName(nameof(HdTimePeriodFieldRequest))] HdTimePeriodFieldRequest hdTimePeriodFieldRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdTimePeriodFieldRequest.Update(new HdTimePeriodField()));

        public Task<HdTimePeriodStore> CreateHdTimePeriodStore([GraphQLName(nameof(HdTimePeriodStoreRequest))] HdTimePeriodStoreRequest hdTimePeriodStoreRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdTimePeriodStoreRequest.Update(new HdTimePeriodStore()));

        /// <summary>
        /// HdTimeSignalGroupRequest.Update fills the new entity and returns it for storage.
        /// </summary>
        public Task<HdTimeSignalGroup> CreateHdTimeSignalGroup([GraphQLName(nameof(HdTimeSignalGroupRequest))] HdTimeSignalGroupRequest hdTimeSignalGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdTimeSignalGroupRequest.Update(new HdTimeSignalGroup()));

        /// <summary>
        /// HdTimeStoreRequest, a datasource request, builds the HdTimeStore that is added here.
        /// </summary>
        public Task<HdTimeStore> CreateHdTimeStore([GraphQLName(nameof(HdTimeStoreRequest))] HdTimeStoreRequest hdTimeStoreRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdTimeStoreRequest.Update(new HdTimeStore()));

        /// <summary>
        /// The field name is CreateHdVectorTime, from the method name, while the argument is named
        /// HdVectorRequest.
        /// </summary>
        public Task<HdVector> CreateHdVectorTime([GraphQLName(nameof(HdVectorRequest))] HdVectorRequest hdVectorRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(hdVectorRequest.Update(new HdVector()));

        /// <summary>
        /// SegmentFileSetRequest.Update returns the same SegmentFileSet it was given, and that
        /// instance is stored.
        /// </summary>
        public Task<SegmentFileSet> CreateSegmentFileSet([GraphQLName(nameof(SegmentFileSetRequest))] SegmentFileSetRequest segmentFileSetRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(segmentFileSetRequest.Update(new SegmentFileSet()));

        /// <summary>
        /// The new SegmentFileSignalGroup is filled by its request, then added through the shared
        /// AddEntityAsync helper.
        /// </summary>
        public Task<SegmentFileSignalGroup> CreateSegmentFileSignalGroup([GraphQLName(nameof(SegmentFileSignalGroupRequest))] SegmentFileSignalGroupRequest segmentFileSignalGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(segmentFileSignalGroupRequest.Update(new SegmentFileSignalGroup()));

        /// <summary>
        /// SegmentFileVectorRequest.Update returns its input, so the stored entity is the one
        /// constructed here.
        /// </summary>
        public Task<SegmentFileVector> CreateSegmentFileVector([GraphQLName(nameof(SegmentFileVectorRequest))] SegmentFileVectorRequest segmentFileVectorRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(segmentFileVectorRequest.Update(new SegmentFileVector()));

        /// <summary>
        /// TableRequest.Update fills a new Table before it is added.
        /// </summary>
        public Task<Table> CreateTable([GraphQLName(nameof(TableRequest))] TableRequest tableRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(tableRequest.Update(new Table()));

        /// <summary>
        /// VirtualGroupRequest.Update builds the new VirtualGroup; the same request type is reused
        /// by DeleteVirtualGroupAsync below.
        /// </summary>
        public Task<VirtualGroup> CreateVirtualGroup([GraphQLName(nameof(VirtualGroupRequest))] VirtualGroupRequest virtualGroupRequest,
                                  [Service] BeldaLorDbContext beldaLorDbContext) =>
            beldaLorDbContext.AddEntityAsync(virtualGroupRequest.Update(new VirtualGroup()));


        /// <summary>
        /// Only callers with the System, Datastore or Administrator role may run this delete.
        /// Because nameof turns each BeldaLorRole member into its name, renaming a member changes
        /// the role string that is checked.
        /// </summary>
        [Authorize(Roles = new[] { $"{nameof(BeldaLorRole.System)}",
                                   $"{nameof(BeldaLorRole.Datastore)}",
                                   $"{nameof(BeldaLorRole.Administrator)}"})]
        public async Task<GraphQlResponse> DeleteVirtualGroupAsync(
                VirtualGroupRequest virtualGroupRequest,
                [Service] BeldaLorDbContext beldaLorDbContext,
                CancellationToken cancellationToken
            )
        {
            // RemoveAsync receives the whole request, and the count it returns alone decides the
            // severity below.
            var deleted = await beldaLorDbContext.RemoveAsync<VirtualGroup, VirtualGroupRequest>(virtualGroupRequest);

            // A count of 1 gives Success and a count of 0 gives Fail, as would any value that is
            // not positive.
            return GraphQlResponse.Of(deleted > 0 ? GraphQlResponseSeverity.Success : GraphQlResponseSeverity.Fail);
        }

        /// <summary>
        /// This uses the same three roles as the VirtualGroup delete, so the two lists need to
        /// change together.
        /// </summary>
        [Authorize(Roles = new[] { $"{nameof(BeldaLorRole.System)}",
                                   $"{nameof(BeldaLorRole.Datastore)}",
                                   $"{nameof(BeldaLorRole.Administrator)}"})]
        public async Task<GraphQlResponse> DeleteDatFileVectorAsync(
                DatFileVectorRequest datFileVectorRequest,
                [Service] BeldaLorDbContext beldaLorDbContext,
                CancellationToken cancellationToken
            )
        {
            // Unlike the create methods, this argument has no GraphQLName, so its schema name
            // follows the parameter name datFileVectorRequest.
            var deleted = await beldaLorDbContext.RemoveAsync<DatFileVector, DatFileVectorRequest>(datFileVectorRequest);

            // Removing 2 rows still reports just Success, because the count itself is never passed
            // to GraphQlResponse.Of.
            return GraphQlResponse.Of(deleted > 0 ? GraphQlResponseSeverity.Success : GraphQlResponseSeverity.Fail);
        }
    }
}
