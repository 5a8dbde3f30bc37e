/*
 * Adds a nullable FolderId column to NewFolderItems that points back to the same table, so an item
 * can sit under another row. Up adds the column, then an index on it, then the self-referencing
 * foreign key. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddFolderToTheNewStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows stay valid; a null FolderId means the item has no parent
            // folder.
            migrationBuilder.AddColumn<string>(
                name: "FolderId",
                table: "NewFolderItems",
                type: "TEXT",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_NewFolderItems_FolderId",
                table: "NewFolderItems",
                column: "FolderId");

            // With Cascade, deleting a folder row also deletes every item whose FolderId points to
            // it. This repeats down through nested folders.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFolderItems_NewFolderItems_FolderId",
                table: "NewFolderItems",
                column: "FolderId",
                principalTable: "NewFolderItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first because it depends on the column and index removed next.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFolderItems_NewFolderItems_FolderId",
                table: "NewFolderItems");

            migrationBuilder.DropIndex(
                name: "IX_NewFolderItems_FolderId",
                table: "NewFolderItems");

            migrationBuilder.DropColumn(
                name: "FolderId",
                table: "NewFolderItems");
        }
    }
}
