/*
 * Up adds ChannelNumber, GroupNumber and Module as nullable INTEGER columns to
 * NewSignalGroupItems, and Down drops the same three. That table holds the signal group item
 * hierarchy in one discriminated table, so these columns stay nullable for rows of subtypes that
 * don't use them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddHdTimeGroupNumberAndModule : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The model maps ChannelNumber to HdTimeSignal, discriminator 22.
            migrationBuilder.AddColumn<int>(
                name: "ChannelNumber",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "GroupNumber",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);

            // The bool is stored as INTEGER, 0 or 1, matching the Module column type in the model.
            migrationBuilder.AddColumn<bool>(
                name: "Module",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping loses the stored values, so running Up again brings back empty columns.
            migrationBuilder.DropColumn(
                name: "ChannelNumber",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "GroupNumber",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "Module",
                table: "NewSignalGroupItems");
        }
    }
}
