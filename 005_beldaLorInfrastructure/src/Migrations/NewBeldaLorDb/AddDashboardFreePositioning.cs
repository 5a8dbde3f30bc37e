using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddDashboardFreePositioning : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns go on NewFolderItems because Dashboard shares that table with Folder;
            // folder rows do not use them.
            migrationBuilder.AddColumn<string>(
                name: "BackgroundImagePath",
                table: "NewFolderItems",
                type: "TEXT",
                nullable: true);

            // Nullable here although the model maps FreePositioning as a non-null bool; the
            // default gives dashboards created before this step false rather than NULL.
            migrationBuilder.AddColumn<bool>(
                name: "FreePositioning",
                table: "NewFolderItems",
                type: "INTEGER",
                nullable: true,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "BackgroundImagePath",
                table: "NewFolderItems");

            migrationBuilder.DropColumn(
                name: "FreePositioning",
                table: "NewFolderItems");
        }
    }
}
