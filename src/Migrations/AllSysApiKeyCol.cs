/*
 * Renames the AllSysSenderName column of the ClinicConfigurations table to AllSysApiKey, and Down
 * renames it back so the step can be undone.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer;
using QuaviRex;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240607224711_AllSysApiKeyCol")]
    public partial class AllSysApiKeyCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the column's stored values, so existing rows carry their old
            // sender-name text under the new column name.
            migrationBuilder.RenameColumn(
                name: "AllSysSenderName",
                table: "ClinicConfigurations",
                newName: "AllSysApiKey");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, restoring the former name along with whatever values the column holds.
            migrationBuilder.RenameColumn(
                name: "AllSysApiKey",
                table: "ClinicConfigurations",
                newName: "AllSysSenderName");
        }
    }
}
