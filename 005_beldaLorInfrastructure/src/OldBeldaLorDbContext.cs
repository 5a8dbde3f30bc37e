/*
 * Maps ASP.NET Core Identity tables (users, roles and user-role links, all keyed by int) and the
 * application's datasource, folder, dashboard, tile, event and signal tables into one Entity
 * Framework Core context. Connection and provider settings arrive only through the constructor's
 * options, since OnConfiguring adds nothing. When EF builds the model, OnModelCreating first lets
 * the Identity base map its tables. It then applies one configuration class per entity by hand,
 * including Axis, GridTile and GridTileItem, which have no DbSet here.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure.OldEntityConfigurations;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure
{
    /// <summary>
    /// The custom User, Role and UserRole types replace Identity's defaults, and every stock
    /// Identity type is closed over int so all keys and foreign keys share one key type.
    /// </summary>
    public class OldBeldaLorDbContext : IdentityDbContext<
        User,
        Role,
        int,
        IdentityUserClaim<int>,
        UserRole,
        IdentityUserLogin<int>,
        IdentityRoleClaim<int>,
        IdentityUserToken<int>>
    {
        /// <summary>
        /// Each DbSet is a query root that also makes EF discover its type as an entity; the five
        /// datasource sets cover connections, datasources, their columns and per-user and per-role
        /// permissions.
        /// </summary>
        public DbSet<DatasourceConnection> DatasourceConnections { get; set; }
        public DbSet<Datasource> Datasources { get; set; }
        public DbSet<DatasourceUserPermission> DatasourceUserPermissions { get; set; }
        public DbSet<DatasourceRolePermission> DatasourceRolePermissions { get; set; }
        public DbSet<DatasourceColumn> DatasourceColumns { get; set; }

        public DbSet<Folder> Folders { get; set; }
        public DbSet<FolderUserPermission> FolderUserPermission { get; set; }
        public DbSet<FolderRolePermission> FolderRolePermission { get; set; }

        public DbSet<Dashboard> Dashboards { get; set; }
        public DbSet<DashboardSetting> DashboardSettings { get; set; }
        public DbSet<Filter> Filters { get; set; }
        public DbSet<Tile> Tiles { get; set; }
        public DbSet<Series> Series { get; set; }

        /// <summary>
        /// Each chart tile type has its own set beside Tiles, so a query can target one chart type
        /// directly without filtering all tiles.
        /// </summary>
        public DbSet<BarchartTile> BarchartTiles { get; set; }
        public DbSet<BulletchartTile> BulletchartTiles { get; set; }
        public DbSet<GaugeTile> GaugeTiles { get; set; }
        public DbSet<HeatmapTile> HeatmapTiles { get; set; }
        public DbSet<HistogramTile> HistogramTiles { get; set; }
        public DbSet<PiechartTile> PiechartTiles { get; set; }
        public DbSet<LinechartTile> LinechartTiles { get; set; }
        public DbSet<ScatterchartTile> ScatterchartTiles { get; set; }
        public DbSet<TableTile> TableTiles { get; set; }
        public DbSet<EventDef> EventDefs { get; set; }
        public DbSet<PdcConfiguration> PdcConfigurations { get; set; }
        public DbSet<WorkShift> WorkShifts { get; set; }
        public DbSet<EventType> EventTypes { get; set; }
        public DbSet<Color> Colors { get; set; }
        public DbSet<BoundConfig> BoundConfigs { get; set; }
        
        public DbSet<VirtualSignal> VirtualSignals { get; set; }
        public DbSet<VirtualSignalLink> VirtualSignalLink { get; set; }
        public DbSet<DatasourcePdcConfiguration> DatasourcePdcConfigurations { get; set; }

        /// <summary>
        /// Taking the generic options type lets dependency injection hand this context its own
        /// configured options, which base passes on to EF.
        /// </summary>
        public OldBeldaLorDbContext(DbContextOptions<OldBeldaLorDbContext> options) : base(options)
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Intentionally left blank as configuring can also occur in the dependency injection.
        }

        /// <summary>
        /// EF caches the built model per context type, so this runs once when the model is first
        /// needed rather than for every context instance.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // This must come first: it maps the Identity tables, and the User and Role
            // configurations below then refine those mappings; later fluent calls on the same
            // entity take precedence, so running it last could undo custom settings.
            base.OnModelCreating(builder);

            // Configurations are applied one by one rather than by scanning the assembly, so a new
            // entity's configuration only takes effect once a line is added here.
            new DatasourceConnectionConfiguration().Configure(builder.Entity<DatasourceConnection>());
            // Calling builder.Entity for a type without a DbSet still adds it to the model, so
            // Axis, GridTile and GridTileItem get tables and remain reachable through navigations
            // or Set.
            new AxisConfiguration().Configure(builder.Entity<Axis>());
            new BarchartTileConfiguration().Configure(builder.Entity<BarchartTile>());
            new BoundConfigConfiguration().Configure(builder.Entity<BoundConfig>());
            new BulletchartTileConfiguration().Configure(builder.Entity<BulletchartTile>());
            new ColorConfiguration().Configure(builder.Entity<Color>());
            new DashboardConfiguration().Configure(builder.Entity<Dashboard>());
            new DashboardSettingConfiguration().Configure(builder.Entity<DashboardSetting>());
            new DatasourceConfiguration().Configure(builder.Entity<Datasource>());
            new DatasourceColumnConfiguration().Configure(builder.Entity<DatasourceColumn>());
            new DatasourcePdcConfigConfiguration().Configure(builder.Entity<DatasourcePdcConfiguration>());
            new DatasourceRolePermissionConfiguration().Configure(builder.Entity<DatasourceRolePermission>());
            new DatasourceUserPermissionConfiguration().Configure(builder.Entity<DatasourceUserPermission>());
            new EventDefConfiguration().Configure(builder.Entity<EventDef>());
            new EventTypeConfiguration().Configure(builder.Entity<EventType>());
            new FilterConfiguration().Configure(builder.Entity<Filter>());
            new FolderConfiguration().Configure(builder.Entity<Folder>());
            new FolderRolePermissionConfiguration().Configure(builder.Entity<FolderRolePermission>());
            new FolderUserPermissionConfiguration().Configure(builder.Entity<FolderUserPermission>());
            new GaugeTileConfiguration().Configure(builder.Entity<GaugeTile>());
            new GridTileConfiguration().Configure(builder.Entity<GridTile>());
            new GridTileItemConfiguration().Configure(builder.Entity<GridTileItem>());
            new HeatmapTileConfiguration().Configure(builder.Entity<HeatmapTile>());
            new HistogramTileConfiguration().Configure(builder.Entity<HistogramTile>());
            new LinechartTileConfiguration().Configure(builder.Entity<LinechartTile>());
            new PdcConfigurationConfiguration().Configure(builder.Entity<PdcConfiguration>());
            new PiechartTileConfiguration().Configure(builder.Entity<PiechartTile>());            
            // Role and User are Identity entities already mapped by the base call, so these lines
            // only adjust that mapping.
            new RoleConfiguration().Configure(builder.Entity<Role>());
            new ScatterchartTileConfiguration().Configure(builder.Entity<ScatterchartTile>());
            new SeriesConfiguration().Configure(builder.Entity<Series>());            
            new TableTileConfiguration().Configure(builder.Entity<TableTile>());
            new TileConfiguration().Configure(builder.Entity<Tile>());
            new UserConfiguration().Configure(builder.Entity<User>());
            new VirtualSignalConfiguration().Configure(builder.Entity<VirtualSignal>());
            new VirtualSignalLinkConfiguration().Configure(builder.Entity<VirtualSignalLink>());
            new WorkShiftConfiguration().Configure(builder.Entity<WorkShift>());            
        }
    }
}
