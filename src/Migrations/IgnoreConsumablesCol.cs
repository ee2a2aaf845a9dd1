/*
 * Adds a non-nullable boolean IgnoreConsumables column to DoctorOperationRatios when the migration
 * is applied, and removes it again when it is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250118091744_IgnoreConsumablesCol")]
    public partial class IgnoreConsumablesCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing rows need a value, so the default fills
            // them with false.
            migrationBuilder.AddColumn<bool>(
                name: "IgnoreConsumables",
                table: "DoctorOperationRatios",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back loses any stored flags, and applying Up again resets every row to
            // false.
            migrationBuilder.DropColumn(
                name: "IgnoreConsumables",
                table: "DoctorOperationRatios");
        }
    }
}
