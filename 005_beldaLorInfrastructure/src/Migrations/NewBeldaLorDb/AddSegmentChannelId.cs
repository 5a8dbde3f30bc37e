/*
 * Adds a ChannelId text column to the NewSignalGroupItems table in Up and removes it in Down, so
 * the schema can move forward or back one step.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddSegmentChannelId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable because this table holds every SignalGroupItem subtype and only
            // SegmentFileSignal maps ChannelId; existing rows get null.
            migrationBuilder.AddColumn<string>(
                name: "ChannelId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored ChannelId values.
            migrationBuilder.DropColumn(
                name: "ChannelId",
                table: "NewSignalGroupItems");
        }
    }
}
