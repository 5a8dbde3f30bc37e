using System;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20220906151602_AddXTypesToSignal")]
    public class AddXTypesToSignal : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On a new database: the tables and columns that this migration's target model holds
            // and no earlier Up creates (their own migrations are not part of this history) are
            // created first.
            migrationBuilder.AddColumn<string>(
                name: "TileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: false);

            migrationBuilder.AddColumn<string>(
                name: "SupportedXTypes",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "SupportedXTypes",
                table: "NewSignalGroupItems");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("TileId");

                    b.ToTable("NewAxes");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("DatasourceDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("NewDatasources");

                    b.HasDiscriminator<int>("DatasourceDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("ParentId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems");

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewSignalGroupSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("NewTiles");

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileDatasources");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("IdentTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OrderTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SelectedTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("CategoryTileId");

                    b.HasIndex("IdentTileId");

                    b.HasIndex("OrderTileId");

                    b.HasIndex("ReferenceTileId");

                    b.HasIndex("SelectedTileId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewTileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("TileSignalGroup", (string)null);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("VirtualSignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalId");

                    b.HasIndex("VirtualSignalId");

                    b.ToTable("NewVirtualSignalArguments");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_AggregationType");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowLegendOnDashboard");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_SortMode");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BulletTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<DateTime>("High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("Low")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_ShowLegendOnDashboard");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeStoreDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<double>("High")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.Property<double>("Low")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_Low");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrFilter_EditableFilterDiscriminator");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSetDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SupportedXTypes")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("TileId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItem");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupType")
                        .HasColumnType("INTEGER");

                    b.HasIndex("ParentId");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TableDatasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Datasource");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tile");

                    b.Property<string>("CheckboxPosition")
                        .HasColumnType("TEXT");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<TimeSpan?>("High")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeLow");

                    b.Property<TimeSpan?>("Low")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_Low");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("High")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_High");

                    b.Property<long?>("Low")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_Low");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.BoolConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstantSignal_Value");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColumnSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<int>("Ordinal")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdEventSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.NumericConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.StringConstantSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstantSignal_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Signal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("AxisSignals")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Filter", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("Filters")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Parent");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("SignalGroupItems")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignals")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("SignalGroupSignals")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Datasource", "Datasource")
                        .WithMany("TileDatasources")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("TileDatasources")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axis", "Axis")
                        .WithMany()
                        .HasForeignKey("AxisId");

                    b.HasOne("beldaLor.Domain.Entities.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "IdentTile")
                        .WithMany("IdentTileSignals")
                        .HasForeignKey("IdentTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "OrderTile")
                        .WithMany("OrderTileSignals")
                        .HasForeignKey("OrderTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "ReferenceTile")
                        .WithMany("ReferenceTileSignals")
                        .HasForeignKey("ReferenceTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tile", "SelectedTile")
                        .WithMany("SelectedTileSignals")
                        .HasForeignKey("SelectedTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany("TileSignals")
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");

                    b.Navigation("CategoryTile");

                    b.Navigation("IdentTile");

                    b.Navigation("OrderTile");

                    b.Navigation("ReferenceTile");

                    b.Navigation("SelectedTile");

                    b.Navigation("Signal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "SignalGroup")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalArguments")
                        .HasForeignKey("VirtualSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("VirtualSignal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tile", "Tile")
                        .WithMany("Signals")
                        .HasForeignKey("TileId");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroup", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupItems");

                    b.Navigation("TileDatasources");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filter", b =>
                {
                    b.Navigation("Children");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("CategoryTileSignals");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    b.Navigation("Signals");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroups");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Signal", b =>
                {
                    b.Navigation("AxisSignals");

                    b.Navigation("Filters");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroup", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("SignalGroupSignals");

                    b.Navigation("TileSignalGroups");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
