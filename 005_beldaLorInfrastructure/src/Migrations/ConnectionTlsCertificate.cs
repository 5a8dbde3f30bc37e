/*
 * Renames the DatasourceConnections column TlsCertificatePath to TlsCertificate and back again; a
 * rename keeps each row's stored value, where dropping and re-adding the column would lose it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class ConnectionTlsCertificate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "TlsCertificatePath",
                table: "DatasourceConnections",
                newName: "TlsCertificate");
        }

        /// <summary>
        /// Mirrors Up with the two names swapped, so running Down after Up restores the original
        /// column name.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "TlsCertificate",
                table: "DatasourceConnections",
                newName: "TlsCertificatePath");
        }
    }
}
