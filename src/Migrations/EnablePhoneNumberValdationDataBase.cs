/*
 * Adds a non-nullable boolean column to the ClinicConfigurations table when the migration is
 * applied, and drops it again when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241123161753_EnablePhoneNumberValdationDataBase")]
    public partial class EnablePhoneNumberValdationDataBase : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills the new non-nullable column in rows that already exist, so
            // those rows start with the flag turned off.
            migrationBuilder.AddColumn<bool>(
                name: "EnablePhoneNumberValdation",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored values, and running Up again brings every
            // row back as false.
            migrationBuilder.DropColumn(
                name: "EnablePhoneNumberValdation",
                table: "ClinicConfigurations");
        }
    }
}
