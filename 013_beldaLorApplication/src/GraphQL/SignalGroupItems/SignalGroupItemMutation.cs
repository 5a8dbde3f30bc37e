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
    /// Delete mutations; each reports a severity rather than throwing when nothing is removed.
    /// </summary>
    public sealed class SignalGroupItemMutation
    {

        /// <summary>
        /// Only the System, Datastore and Administrator roles may call this; nameof keeps role
        /// strings in step with the enum names.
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
            // The returned count decides the result; the cancellation token is not passed on, so
            // removal runs to completion.
            var deleted = await beldaLorDbContext.RemoveAsync<VirtualGroup, VirtualGroupRequest>(virtualGroupRequest);

            // Zero removed rows, for example an unknown id, yields Fail; one or more yields
            // Success.
            return GraphQlResponse.Of(deleted > 0 ? GraphQlResponseSeverity.Success : GraphQlResponseSeverity.Fail);
        }

        /// <summary>
        /// Same role set as the virtual group delete; change both together to keep access
        /// consistent.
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
            // Removal is not cancelled by the token; the count alone decides the outcome.
            var deleted = await beldaLorDbContext.RemoveAsync<DatFileVector, DatFileVectorRequest>(datFileVectorRequest);

            // Fail means no row was removed, for example when no matching vector exists.
            return GraphQlResponse.Of(deleted > 0 ? GraphQlResponseSeverity.Success : GraphQlResponseSeverity.Fail);
        }
    }
}
