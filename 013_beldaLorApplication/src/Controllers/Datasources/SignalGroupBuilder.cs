/*
 * Keeps string-keyed lookups for signal group items, signals, signal groups and virtual signal
 * group items, plus a new-model datasource and database context, all as get-only private
 * properties. Although Domain.OldEntities is imported, the aliases above make Tile, XTypeTile,
 * Signal, SignalGroup and Datasource resolve to the new-model types, because a using alias takes
 * precedence over a type found through a namespace import.
 */
using beldaLor.DataProcessing;
using beldaLor.DataProcessing.Configuration.Signal;
using beldaLor.DataProcessing.Services;
using beldaLor.Domain;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Tile = beldaLor.Domain.Entities.Tiles.Tile;
using XTypeTile = beldaLor.Domain.Entities.Tiles.XTypeTile;
using Signal = beldaLor.Domain.Entities.SignalGroupItems.Signal;
using SignalGroup = beldaLor.Domain.Entities.SignalGroupItems.SignalGroup;
using Datasource = beldaLor.Domain.Entities.SignalGroupItems.Datasource;
using qualelia.Computations.Charts;
using qualelia.Computations.Charts.ChartElements;

namespace beldaLor.Application.Controllers.Datasources;

public class SignalGroupBuilder
{
    private IDictionary<string, SignalGroupSignalGroupItem> SignalGroupSignalGroupItemMap { get; }
    /// <summary>
    /// The list keeps insertion order and allows repeated items, while the map beside it holds at
    /// most one item per key.
    /// </summary>
    private IList<SignalGroupSignalGroupItem> SignalGroupSignalGroupItems { get; }
    private IDictionary<string, Signal> SignalMap { get; }

    /// <summary>
    /// Throws InvalidOperationException for any channel group passed in, so callers get the
    /// exception rather than a group.
    /// </summary>
    public SignalGroup GetSignalGroup(ComputationChannelGroup computationChannelGroup)
        => throw new InvalidOperationException("Provided channel group is not supported.");

    private IDictionary<string, SignalGroup> SignalGroupMap { get; }

    private BeldaLorDbContext NewBeldaLorDbContext { get; }

    private void SetUniqueReferences(
        IList<SignalGroupSignalGroupItem> signalGroupSignalGroupItems)
    {
    }

    private Datasource Datasource { get; }

    /// <summary>
    /// Kept separate from SignalGroupSignalGroupItemMap, so virtual items and ordinary items can
    /// use the same key without colliding.
    /// </summary>
    private IDictionary<string, SignalGroupSignalGroupItem> VirtualSignalGroupSignalGroupItemMap { get; }
}
