using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

/// <inheritdoc />
[DbContext(typeof(HealthyPlusContext))]
[Migration("20241116230734_DoctorShowToPatient")]
public partial class DoctorShowToPatient : Migration
{
    /// <summary>
    /// Adds Doctors.ShowToPatient. Existing doctors get false, so none is shown to patients
    /// until set.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<bool>(
            name: "ShowToPatient",
            table: "Doctors",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "ShowToPatient",
            table: "Doctors");
    }
}
