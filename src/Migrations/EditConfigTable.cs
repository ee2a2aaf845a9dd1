/*
 * EF Core migration that adds two non-nullable configuration columns in Up and drops the same two
 * in Down, so reverting it returns the schema to its earlier shape.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241013212007_EditConfigTable")]
    public partial class EditConfigTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 gives rows already in ClinicUserConfigurations a value, so adding a
            // NOT NULL column succeeds on a populated table.
            migrationBuilder.AddColumn<int>(
                name: "PermittedDiscountRate",
                table: "ClinicUserConfigurations",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Existing clinic rows get false, so the new option starts switched off for them.
            migrationBuilder.AddColumn<bool>(
                name: "EnableAutoCorrectPatientId",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards the stored values. Reapplying Up brings the column back holding
            // only the default.
            migrationBuilder.DropColumn(
                name: "PermittedDiscountRate",
                table: "ClinicUserConfigurations");

            migrationBuilder.DropColumn(
                name: "EnableAutoCorrectPatientId",
                table: "ClinicConfigurations");
        }
    }
}
