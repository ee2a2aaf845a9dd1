/*
 * Adds a required integer PatientBundleStatus column to PatientBundles and drops it again on
 * rollback; Entity Framework Core calls Up to apply the change and Down to revert it.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250522210641_PatientBundleStatus")]
    public partial class PatientBundleStatus: Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Default 0 fills existing rows, which a non-nullable column requires.
            migrationBuilder.AddColumn<int>(
                name: "PatientBundleStatus",
                table: "PatientBundles",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Stored status values are lost.
            migrationBuilder.DropColumn(
                name: "PatientBundleStatus",
                table: "PatientBundles");
        }
    }
}
