/*
 * Turns the single text column of BookingStatuses into two name columns: Up renames Value to
 * NameEn and adds a required NameAr, while Down undoes both steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241130012935_VersionTwoMedicalOperationType")]
    public partial class VersionTwoMedicalOperationType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming keeps the existing status text as NameEn instead of discarding it.
            migrationBuilder.RenameColumn(
                name: "Value",
                table: "BookingStatuses",
                newName: "NameEn");

            // Rows already in the table get an empty string, because the column does not allow
            // nulls.
            migrationBuilder.AddColumn<string>(
                name: "NameAr",
                table: "BookingStatuses",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any NameAr text is lost when rolling back.
            migrationBuilder.DropColumn(
                name: "NameAr",
                table: "BookingStatuses");

            migrationBuilder.RenameColumn(
                name: "NameEn",
                table: "BookingStatuses",
                newName: "Value");
        }
    }
}
