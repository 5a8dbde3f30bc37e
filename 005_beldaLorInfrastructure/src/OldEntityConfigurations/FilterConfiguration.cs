/*
 * Maps a filter. Sub-filters hang off it through ParentId, and optional start and end events are
 * referenced through their own keys. The many value-object and array properties become JSON text
 * using one shared settings object. Operator is stored as a string, and the Guid as text assigned
 * by the application.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal partial class FilterConfiguration : IEntityTypeConfiguration<Filter>
{
    /// <summary>
    /// Arrays and value objects of a filter are stored as camel-case JSON text, e.g.
    /// {"key":"Today","advanced":false,"value":null} for a relative date.
    /// </summary>
    private static readonly JsonSerializerSettings JsonSettings = new()
    {
        ContractResolver = new CamelCasePropertyNamesContractResolver()
    };

    /// <summary>
    /// EF Core calls this while building the model. The static JsonSettings is already initialized
    /// by then, so every conversion below shares that one instance.
    /// </summary>
    public void Configure(EntityTypeBuilder<Filter> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        builder.Property(y => y.Operator)
            .HasConversion<string>();
        // Sub-filters are deleted with their parent; a deleted event definition only clears the
        // reference.
        builder.HasMany(y => y.SubFilters)
            .WithOne()
            .HasForeignKey(y => y.ParentId)
            .OnDelete(DeleteBehavior.Cascade);
        // StartEvent and EndEvent each have their own foreign key, so one filter can refer to two
        // different events or to the same one twice.
        builder.HasOne(y => y.StartEvent)
            .WithMany()
            .HasForeignKey(y => y.StartEventId)
            .OnDelete(DeleteBehavior.SetNull);
        builder.HasOne(y => y.EndEvent)
            .WithMany()
            .HasForeignKey(y => y.EndEventId)
            .OnDelete(DeleteBehavior.SetNull);
        // The same JsonSettings is passed to each of these ten calls. Changing it changes the text
        // written for all of them, and rows already stored must still read back under the new
        // settings.
        builder.Property(y => y.RelativeDate).HasJsonConversion(JsonSettings);
        builder.Property(y => y.ReferenceData).HasJsonConversion(JsonSettings);
        builder.Property(y => y.NumMultiStart).HasJsonConversion(JsonSettings);
        builder.Property(y => y.NumMultiEnd).HasJsonConversion(JsonSettings);
        builder.Property(y => y.LeftInclusive).HasJsonConversion(JsonSettings);
        builder.Property(y => y.RightInclusive).HasJsonConversion(JsonSettings);
        builder.Property(y => y.ActiveMarks).HasJsonConversion(JsonSettings);
        builder.Property(y => y.StrValues).HasJsonConversion(JsonSettings);
        builder.Property(y => y.WorkShiftStart).HasJsonConversion(JsonSettings);
        builder.Property(y => y.WorkShiftEnd).HasJsonConversion(JsonSettings);
        // EF never generates this Guid, so a new filter keeps the value the caller assigned,
        // converted to a string column.
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();
    }
}
