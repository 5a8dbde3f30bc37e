/*
 * Dashboard entry in the folder tree that owns its tiles and its dashboard-level filters. Both
 * lists start empty and Access starts as Unknown. The alias on Filter selects the new filter type
 * over the legacy Filter brought in from OldEntities, because that using directive would otherwise
 * make the name ambiguous.
 */
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.OldEntities;
using Filter = beldaLor.Domain.Entities.Filters.Filter;

namespace beldaLor.Domain.Entities.FolderItems;

public sealed class Dashboard : FolderItem
{
  #region Constructor

  public Dashboard() : this(Guid.Empty, string.Empty)
  {
  }

  public Dashboard(Guid id, string name) : base(id, FolderItemDiscriminator.Dashboard, name)
  {
    Name = name;
    Tiles = new List<Entities.Tiles.Tile>();
    Filters = new List<Filter>();
    Access = AccessLevel.Unknown;
  }

  #endregion Constructor

  #region Properties

  public IList<Filter> Filters { get; set; }
  public IList<Entities.Tiles.Tile> Tiles { get; set; }
  public bool IsSharedClone { get; set; }
  public long? CreatedAt { get; set; }
  public Guid? OriginalId { get; set; }
  public AccessLevel Access { get; set; }

  public string[] Cursors { get; set; }
  public string? BackgroundImagePath { get; set; }
  public bool FreePositioning { get; set; }

  #endregion Properties
}
