/*
 * Routes three operations on a generic Entity (SavingChanges, Load and Update) to the extension
 * class for the entity's runtime type. Each method is a type-pattern switch tested top to bottom.
 * The first matching case calls that type's static method with the same database context and
 * returns. An entity whose type matches no case is left untouched, with no error. Update also
 * requires the second entity to match the same case type, so both entities must share the type the
 * case names.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using beldaLor.Infrastructure.EntityExtensions.Filters;
using beldaLor.Infrastructure.EntityExtensions.FolderItems;
using beldaLor.Infrastructure.EntityExtensions.Settings;
using beldaLor.Infrastructure.EntityExtensions.SignalGroupItems;
using beldaLor.Infrastructure.EntityExtensions.Tiles;

namespace beldaLor.Infrastructure.EntityExtensions;

/// <summary>
/// Keeps no fields, so each call works only on the entity, context and map passed to it.
/// </summary>
public static class EntityExtensions
{
    /// <summary>
    /// Only SignalGroup and SignalGroupItem have save-time handlers here, so calling this on any
    /// other entity type does nothing.
    /// </summary>
    public static void SavingChanges(
        this Entity entity,
        BeldaLorDbContext beldaLorDbContext
    )
    {
        // A null entity matches no type pattern, so it falls out of the switch without reaching a
        // handler.
        switch (entity)
        {
            // Each case returns right after its handler, so at most one handler runs per call,
            // even for an entity that both patterns would accept.
            case SignalGroup typedEntity:
                SignalGroupExtensions.SavingChanges(typedEntity, beldaLorDbContext);
                return;
            case SignalGroupItem typedEntity:
                SignalGroupItemExtensions.SavingChanges(typedEntity, beldaLorDbContext);
                return;
        }
    }

    /// <summary>
    /// Entity types that Update lists but this method does not, such as BarTile or Setting, get no
    /// Load handler of their own. They reach a broader case like Tile only if they derive from it;
    /// otherwise nothing is loaded.
    /// </summary>
    public static void Load(
        this Entity entity,
        BeldaLorDbContext beldaLorDbContext
    )
    {
        // These cases have no when clause, so the compiler rejects any case that an earlier,
        // broader case already covers. That keeps each subtype above its base type in this list.
        switch (entity)
        {
            // EventFilter, WorkShiftFilter and CompositeFilter are checked before Filter. If they
            // derive from it, their own Load runs instead of FilterExtensions.Load.
            case EventFilter typedEntity:
                EventFilterExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case WorkShiftFilter typedEntity:
                WorkShiftFilterExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case CompositeFilter typedEntity:
                CompositeFilterExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            // General filter handler, reached only by a Filter-typed entity that none of the three
            // cases above matched.
            case Filter typedEntity:
                FilterExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case Dashboard typedEntity:
                DashboardExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            // Unlike Update, this switch has no general Setting case. A setting of another type
            // gets no Load call unless it derives from PdcDownloadSetting or DashboardSetting.
            case PdcDownloadSetting typedEntity:
                PdcDownloadSettingExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case DashboardSetting typedEntity:
                DashboardSettingExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case Datasource typedEntity:
                DatasourceExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case SignalGroup typedEntity:
                SignalGroupExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case SignalGroupSignal typedEntity:
                SignalGroupSignalExtentions.Load(typedEntity, beldaLorDbContext);
                return;
            case SignalGroupItem typedEntity:
                SignalGroupItemExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            // GridTile sits above Tile, so a GridTile gets its own Load and never the general tile
            // one.
            case GridTile typedEntity:
                GridTileExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case Tile typedEntity:
                TileExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case Axis typedEntity:
                AxisExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case DatasourcePdcConfiguration typedEntity:
                DatasourcePdcConfigurationExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case SignalGroupSignalGroupItem typedEntity:
                SignalGroupSignalGroupItemExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case TileSignalGroup typedEntity:
                TileSignalGroupExtensions.Load(typedEntity, beldaLorDbContext);
                return;
            case TileSignalGroupItem typedEntity:
                TileSignalGroupItemExtensions.Load(typedEntity, beldaLorDbContext);
                return;
        }
    }

    /// <summary>
    /// Hands the entity, the context, a second entity and a map keyed by Guid to the matching
    /// type's Update routine. The map is passed through unread here, so what it holds and how it is
    /// used is decided by each handler.
    /// </summary>
    public static void Update(
        this Entity entity,
        BeldaLorDbContext beldaLorDbContext,
        Entity otherEntity,
        IDictionary<Guid, Entity> entityMap
    )
    {
        // Each case needs two matches: the type pattern binds entity, and the when clause binds
        // otherEntity. If the when clause fails, matching moves on to the next case instead of
        // stopping. Example: entity is a BarTile and otherEntity is a LineTile. The BarTile case
        // fails its when clause, the LineTile case fails its pattern, and the call goes on to the
        // Tile case. That case runs TileExtensions.Update only if both types derive from Tile;
        // otherwise, or when otherEntity is null, nothing happens.
        switch (entity)
        {
            // Because these cases carry when clauses, the compiler does not flag a broader case
            // placed above a narrower one, so the order must be kept by hand. Moving Filter,
            // Setting or Tile upward would send any of their subtypes to the general handler.
            case BoolEqFilter typedEntity when otherEntity is BoolEqFilter otherTypedEntity:
                BoolEqFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case DateTimeBetweenFilter typedEntity when otherEntity is DateTimeBetweenFilter otherTypedEntity:
                DateTimeBetweenFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case EventFilter typedEntity when otherEntity is EventFilter otherTypedEntity:
                EventFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case NumberBetweenFilter typedEntity when otherEntity is NumberBetweenFilter otherTypedEntity:
                NumberBetweenFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case StringContainsFilter typedEntity when otherEntity is StringContainsFilter otherTypedEntity:
                StringContainsFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case StringEqFilter typedEntity when otherEntity is StringEqFilter otherTypedEntity:
                StringEqFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case TimeSpanBetweenFilter typedEntity when otherEntity is TimeSpanBetweenFilter otherTypedEntity:
                TimeSpanBetweenFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case WorkShiftFilter typedEntity when otherEntity is WorkShiftFilter otherTypedEntity:
                WorkShiftFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case XRangeFilter typedEntity when otherEntity is XRangeFilter otherTypedEntity:
                XRangeFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // CompositeFilter comes after the single-purpose filter cases and before Filter, so it
            // is tried only once those have all failed.
            case CompositeFilter typedEntity when otherEntity is CompositeFilter otherTypedEntity:
                CompositeFilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Catch-all for two Filter-typed entities not matched above, including a pair whose
            // concrete filter types differ.
            case Filter typedEntity when otherEntity is Filter otherTypedEntity:
                FilterExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Dashboard is tested before FolderItem. If Dashboard derives from FolderItem, a
            // Dashboard pair gets DashboardExtensions.Update and not the FolderItem handler.
            case Dashboard typedEntity when otherEntity is Dashboard otherTypedEntity:
                DashboardExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case FolderItem typedEntity when otherEntity is FolderItem otherTypedEntity:
                FolderItemExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case PdcDownloadSetting typedEntity when otherEntity is PdcDownloadSetting otherTypedEntity:
                PdcDownloadSettingExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case DashboardSetting typedEntity when otherEntity is DashboardSetting otherTypedEntity:
                DashboardSettingExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // DownloadSetting follows PdcDownloadSetting and DashboardSetting and precedes
            // Setting, the broadest settings case.
            case DownloadSetting typedEntity when otherEntity is DownloadSetting otherTypedEntity:
                DownloadSettingExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case Setting typedEntity when otherEntity is Setting otherTypedEntity:
                SettingExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // These constant and signal cases are all checked before the Signal case below. If
            // they derive from Signal, a matching pair gets its own handler rather than
            // SignalExtensions.Update.
            case BoolConstant typedEntity when otherEntity is BoolConstant otherTypedEntity:
                BoolConstantExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case DoubleConstant typedEntity when otherEntity is DoubleConstant otherTypedEntity:
                DoubleConstantExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case SegmentFileSignal typedEntity when otherEntity is SegmentFileSignal otherTypedEntity:
                SegmentFileSignalExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case StringConstant typedEntity when otherEntity is StringConstant otherTypedEntity:
                StringConstantExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case VirtualSignal typedEntity when otherEntity is VirtualSignal otherTypedEntity:
                VirtualSignalExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case Datasource typedEntity when otherEntity is Datasource otherTypedEntity:
                DatasourceExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case SignalGroup typedEntity when otherEntity is SignalGroup otherTypedEntity:
                SignalGroupExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Reached by a Signal pair that no earlier case matched. SignalGroupItem is tested
            // only after this, so it would land here only if it derived from Signal.
            case Signal typedEntity when otherEntity is Signal otherTypedEntity:
                SignalExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case SignalGroupItem typedEntity when otherEntity is SignalGroupItem otherTypedEntity:
                SignalGroupItemExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Concrete tile cases. A pair made of two different tile types fails every one of them
            // and can only reach the Tile case further down.
            case BarTile typedEntity when otherEntity is BarTile otherTypedEntity:
                BarTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case RadarTile typedEntity when otherEntity is RadarTile otherTypedEntity:
                RadarTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case BulletTile typedEntity when otherEntity is BulletTile otherTypedEntity:
                BulletTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case GaugeTile typedEntity when otherEntity is GaugeTile otherTypedEntity:
                GaugeTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // GridTile is the one tile type that also has its own Load handler; here it is matched
            // like the other concrete tiles.
            case GridTile typedEntity when otherEntity is GridTile otherTypedEntity:
                GridTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case HeatmapTile typedEntity when otherEntity is HeatmapTile otherTypedEntity:
                HeatmapTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case HistogramTile typedEntity when otherEntity is HistogramTile otherTypedEntity:
                HistogramTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case LineTile typedEntity when otherEntity is LineTile otherTypedEntity:
                LineTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case PieTile typedEntity when otherEntity is PieTile otherTypedEntity:
                PieTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case TableTile typedEntity when otherEntity is TableTile otherTypedEntity:
                TableTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case ValueTile typedEntity when otherEntity is ValueTile otherTypedEntity:
                ValueTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case ScatterTile typedEntity when otherEntity is ScatterTile otherTypedEntity:
                ScatterTileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Last resort for two Tile-typed entities. This includes tiles of differing concrete
            // types and a GridTile paired with any other tile.
            case Tile typedEntity when otherEntity is Tile otherTypedEntity:
                TileExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case Axis typedEntity when otherEntity is Axis otherTypedEntity:
                AxisExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // DatasourcePdcConfiguration is tested before PdcConfiguration. If it derives from
            // PdcConfiguration, it keeps its own Update handler.
            case DatasourcePdcConfiguration typedEntity when otherEntity is DatasourcePdcConfiguration otherTypedEntity:
                DatasourcePdcConfigurationExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case PdcConfiguration typedEntity when otherEntity is PdcConfiguration otherTypedEntity:
                PdcConfigurationExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case SignalGroupSignalGroupItem typedEntity when otherEntity is SignalGroupSignalGroupItem otherTypedEntity:
                SignalGroupSignalGroupItemExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // TileSignalGroup, TileDatasource and TileSignalGroupItem pairs each need an exact
            // type match through the when clause, like every other case.
            case TileSignalGroup typedEntity when otherEntity is TileSignalGroup otherTypedEntity:
                TileSignalGroupExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case TileDatasource typedEntity when otherEntity is TileDatasource otherTypedEntity:
                TileDatasourceExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            case TileSignalGroupItem typedEntity when otherEntity is TileSignalGroupItem otherTypedEntity:
                TileSignalGroupItemExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
            // Final case. Past it, an unmatched pair or a null entity leaves the method with
            // nothing updated.
            case WorkShift typedEntity when otherEntity is WorkShift otherTypedEntity:
                WorkShiftExtensions.Update(typedEntity, beldaLorDbContext, otherTypedEntity, entityMap);
                return;
        }
    }
}
