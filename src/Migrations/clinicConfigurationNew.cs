/*
 * Adds a required boolean EnablePatientLogin column to the ClinicConfigurations table when
 * applied, and drops it again when rolled back, so Up and Down exactly reverse each other.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240615232925_clinicConfigurationNew")]
    public partial class clinicConfigurationNew : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the false default gives rows that already exist
            // a value, so every existing clinic starts with the flag off.
            migrationBuilder.AddColumn<bool>(
                name: "EnablePatientLogin",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so rolling back and reapplying
            // resets every clinic to false.
            migrationBuilder.DropColumn(
                name: "EnablePatientLogin",
                table: "ClinicConfigurations");
        }
    }
}
