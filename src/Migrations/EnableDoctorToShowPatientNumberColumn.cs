/*
 * Adds a non-nullable boolean flag column of the same name to the DoctorUsers and
 * ClinicConfigurations tables, and Down drops both again. EF Core runs Up when migrating forward
 * and Down when reverting.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

/// <inheritdoc />
[DbContext(typeof(HealthyPlusContext))]
[Migration("20241201221129_EnableDoctorToShowPatientNumberColumn")]
public partial class EnableDoctorToShowPatientNumberColumn : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The default of false is what lets a non-nullable column be added to a table that already
        // has rows.
        migrationBuilder.AddColumn<bool>(
            name: "EnableDoctorToShowPatientNumber",
            table: "DoctorUsers",
            type: "bit",
            nullable: false,
            defaultValue: false);

        // The clinic configuration table gets the identical column and default.
        migrationBuilder.AddColumn<bool>(
            name: "EnableDoctorToShowPatientNumber",
            table: "ClinicConfigurations",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the column discards any values stored in it, so re-applying Up resets every row
        // to false.
        migrationBuilder.DropColumn(
            name: "EnableDoctorToShowPatientNumber",
            table: "DoctorUsers");

        migrationBuilder.DropColumn(
            name: "EnableDoctorToShowPatientNumber",
            table: "ClinicConfigurations");
    }
}
