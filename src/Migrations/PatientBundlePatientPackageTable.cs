/*
 * An Entity Framework Core migration that adds an optional integer PatientPackageId column to the
 * PatientBundles table, and removes it when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250414215512_PatientBundlePatientPackageTable")]
    public partial class PatientBundlePatientPackageTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing PatientBundles rows get null here instead of needing a default
            // value.
            migrationBuilder.AddColumn<int>(
                name: "PatientPackageId",
                table: "PatientBundles",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any PatientPackageId values stored since then are lost when the column
            // is dropped.
            migrationBuilder.DropColumn(
                name: "PatientPackageId",
                table: "PatientBundles");
        }
    }
}
