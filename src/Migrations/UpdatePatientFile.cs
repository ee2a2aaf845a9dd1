/*
 * Migrates the PatientFiles table: it renames AzurePath to BackupPath, adds nullable
 * FileStorageProviderId and FileSize columns, and sets the provider id to 1 on existing rows. Down
 * drops both new columns and restores the old column name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250530155551_UpdatePatientFile")]
    public partial class UpdatePatientFile : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming keeps the stored path values.
            migrationBuilder.RenameColumn(
                name: "AzurePath",
                table: "PatientFiles",
                newName: "BackupPath");

            // Nullable, so existing rows can take the column without a default.
            migrationBuilder.AddColumn<int>(
                name: "FileStorageProviderId",
                table: "PatientFiles",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<long>(
                name: "FileSize",
                table: "PatientFiles",
                type: "bigint",
                nullable: true);

            // This must follow the AddColumn calls. Every existing row is still null here, so all
            // of them get 1, while FileSize stays null.
            migrationBuilder.Sql(@"
                UPDATE PatientFiles
                SET FileStorageProviderId = 1
                WHERE FileStorageProviderId IS NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any stored provider ids and sizes.
            migrationBuilder.DropColumn(
                name: "FileStorageProviderId",
                table: "PatientFiles");

            // The values are kept under the restored name.
            migrationBuilder.RenameColumn(
                name: "BackupPath",
                table: "PatientFiles",
                newName: "AzurePath");

            migrationBuilder.DropColumn(
                name: "FileSize",
                table: "PatientFiles");
        }
    }
}
