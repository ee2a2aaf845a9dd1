/*
 * Adds a non-nullable boolean ShowClinicPatients column to ClinicDoctorTable when applied, and
 * removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250822181618_AddShowClinicPatientsInDoctor")]
    public partial class AddShowClinicPatientsInDoctor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of false fills existing rows and lets the
            // change apply to a table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "ShowClinicPatients",
                table: "ClinicDoctorTable",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so rolling back and reapplying
            // resets every row to false.
            migrationBuilder.DropColumn(
                name: "ShowClinicPatients",
                table: "ClinicDoctorTable");
        }
    }
}
