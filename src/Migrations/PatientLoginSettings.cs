/*
 * Adds four nullable columns to the ClinicConfigurations table when the migration is applied, and
 * drops the same four when it is rolled back. Entity Framework Core runs Up or Down based on the
 * migration identifier in the attribute, which places it in order among the project's other
 * migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241111213602_PatientLoginSettings")]
    public partial class PatientLoginSettings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every new column is nullable, so existing configuration rows simply receive NULL and
            // no default value is needed for the table change to succeed.
            migrationBuilder.AddColumn<string>(
                name: "PatientRegisterMessage",
                table: "ClinicConfigurations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PatientRegisterMessageBy",
                table: "ClinicConfigurations",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SMMControlAccessToken",
                table: "ClinicConfigurations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SMMControlInstanceId",
                table: "ClinicConfigurations",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values saved in them since Up ran, so rolling back
            // and reapplying restores the columns but not their contents.
            migrationBuilder.DropColumn(
                name: "PatientRegisterMessage",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "PatientRegisterMessageBy",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "SMMControlAccessToken",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "SMMControlInstanceId",
                table: "ClinicConfigurations");
        }
    }
}
