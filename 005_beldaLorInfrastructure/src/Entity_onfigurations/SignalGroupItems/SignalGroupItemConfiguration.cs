/*
 * Maps the SignalGroupItem hierarchy into a single NewSignalGroupItems table. The discriminator
 * chain pairs each listed subtype with a SignalGroupItemDiscriminator value, the shared base
 * properties get explicit column names, and every item is tied to a Datasource. Subtype-specific
 * columns, such as StringValue or Expression, are configured in separate per-type configuration
 * classes, and because those subtypes are part of this discriminator chain their columns also end
 * up in this same table.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SignalGroupItemConfiguration : IEntityTypeConfiguration<SignalGroupItem>
{
    public void Configure(EntityTypeBuilder<SignalGroupItem> builder)
    {
        // Each HasValue call binds one subtype to one enum value. When a row is written EF Core
        // stores the value for the entity's runtime type, and when a row is read it maps the
        // stored value back to that type, e.g. a row holding SignalGroupItemDiscriminator.HdEvent
        // is materialized as an HdEvent. A new subtype needs its own enum value and HasValue line
        // to be stored under a distinct value, and changing an existing pairing changes how rows
        // already in the table are read.
        builder.ToTable("NewSignalGroupItems")
            .HasDiscriminator(b => b.SignalGroupItemDiscriminator)
            .HasValue<BoolConstant>(SignalGroupItemDiscriminator.BoolConstant)
            .HasValue<DoubleConstant>(SignalGroupItemDiscriminator.DoubleConstant)
            .HasValue<StringConstant>(SignalGroupItemDiscriminator.StringConstant)
            .HasValue<VirtualGroup>(SignalGroupItemDiscriminator.VirtualGroup)
            .HasValue<VirtualSignal>(SignalGroupItemDiscriminator.VirtualSignal)
            .HasValue<Table>(SignalGroupItemDiscriminator.Table)
            .HasValue<Column>(SignalGroupItemDiscriminator.Column)
            .HasValue<DatFileSet>(SignalGroupItemDiscriminator.DatFileSet)
            .HasValue<DatFileMeasuringLocation>(SignalGroupItemDiscriminator.DatFileMeasuringLocation)
            .HasValue<DatFileModule>(SignalGroupItemDiscriminator.DatFileModule)
            .HasValue<DatFileGroup>(SignalGroupItemDiscriminator.DatFileGroup)
            .HasValue<DatFileSignalGroup>(SignalGroupItemDiscriminator.DatFileSignalGroup)
            .HasValue<DatFileSignal>(SignalGroupItemDiscriminator.DatFileSignal)
            .HasValue<SegmentFileSet>(SignalGroupItemDiscriminator.SegmentFileSet)
            .HasValue<SegmentFileGroup>(SignalGroupItemDiscriminator.SegmentFileGroup)
            .HasValue<SegmentFileSignal>(SignalGroupItemDiscriminator.SegmentFileSignal)
            .HasValue<SegmentFileSignalGroup>(SignalGroupItemDiscriminator.SegmentFileSignalGroup)
            .HasValue<HdTimeStore>(SignalGroupItemDiscriminator.HdTimeStore)
            .HasValue<HdTimeGroup>(SignalGroupItemDiscriminator.HdTimeGroup)
            .HasValue<HdTimeModule>(SignalGroupItemDiscriminator.HdTimeModule)
            .HasValue<HdTimeSignal>(SignalGroupItemDiscriminator.HdTimeSignal)
            .HasValue<HdTimeSignalGroup>(SignalGroupItemDiscriminator.HdTimeSignalGroup)
            .HasValue<HdEventStore>(SignalGroupItemDiscriminator.HdEventStore)
            .HasValue<HdEventGroup>(SignalGroupItemDiscriminator.HdEventGroup)
            .HasValue<HdEvent>(SignalGroupItemDiscriminator.HdEvent)
            .HasValue<HdEventField>(SignalGroupItemDiscriminator.HdEventField)
            .HasValue<DatFileExpressionGroup>(SignalGroupItemDiscriminator.DatFileExpressionGroup)
            .HasValue<DatFileExpressionModule>(SignalGroupItemDiscriminator.DatFileExpressionModule)
            .HasValue<HdTimePeriodStore>(SignalGroupItemDiscriminator.HdTimePeriodStore)
            .HasValue<HdTimePeriodField>(SignalGroupItemDiscriminator.HdTimePeriodField)
            .HasValue<Function>(SignalGroupItemDiscriminator.Function)
            .HasValue<HdVector>(SignalGroupItemDiscriminator.HdVector)
            .HasValue<DatFileVector>(SignalGroupItemDiscriminator.DatFileVector)
            .HasValue<SegmentFileVector>(SignalGroupItemDiscriminator.SegmentFileVector)
            .HasValue<DatFileInfoFieldGroup>(SignalGroupItemDiscriminator.DatFileInfoFieldGroup)
            .HasValue<FileSystem>(SignalGroupItemDiscriminator.FileSystem)
            .HasValue<FileDirectory>(SignalGroupItemDiscriminator.FileDirectory)
            .HasValue<FileRecord>(SignalGroupItemDiscriminator.FileRecord)
            .HasValue<FileProperty>(SignalGroupItemDiscriminator.FileProperty);

        // ValueGeneratedNever means EF Core will not create the Id, so callers must assign a Guid
        // before inserting; GuidToStringConverter stores it as its string form and parses it back
        // on load.
        builder.Property(y => y.Id)
            .HasColumnName("Id")
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
        // The discriminator is an actual entity property rather than a shadow one, so its value is
        // visible on loaded objects.
        builder.Property(y => y.SignalGroupItemDiscriminator)
            .HasColumnName("SignalGroupItemDiscriminator");
        builder.Property(y => y.Key)
            .HasColumnName("Key");
        builder.Property(y => y.SyncKey)
            .HasColumnName("SyncKey");
        builder.Property(y => y.Name)
            .HasColumnName("Name");
        builder.Property(y => y.Hidden)
            .HasColumnName("Hidden");
        builder.Property(y => y.Alias)
            .HasColumnName("Alias");
        builder.Property(y => y.Storable)
            .HasColumnName("Storable");
        builder.Property(y => y.DatasourceId)
            .HasColumnName("DatasourceId");

        // WithMany has no argument, so Datasource exposes no collection of items. Cascade means
        // deleting a Datasource deletes every SignalGroupItem row that references it, whatever its
        // subtype, because all subtypes share this table and this foreign key.
        builder.HasOne(y => y.Datasource)
            .WithMany()
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
