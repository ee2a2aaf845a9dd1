/*
 * Entity Framework Core migration that removes the AzurePath column from the DoctorUsers and
 * ClinicUsers tables when applied, and re-adds it as a nullable nvarchar(max) column on both when
 * rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250117221249_PrepareToPublish")]
    public partial class PrepareToPublish : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, and Down restores only the
            // column, not its data.
            migrationBuilder.DropColumn(
                name: "AzurePath",
                table: "DoctorUsers");

            migrationBuilder.DropColumn(
                name: "AzurePath",
                table: "ClinicUsers");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table can receive the column without a default
            // value during rollback.
            migrationBuilder.AddColumn<string>(
                name: "AzurePath",
                table: "DoctorUsers",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "AzurePath",
                table: "ClinicUsers",
                type: "nvarchar(max)",
                nullable: true);
        }
    }
}
