/*
 * Entity Framework Core migration that adds a required boolean SearchByTime column to
 * ClinicConfigurations in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241204032716_SearchByTimeCol")]
    public partial class SearchByTimeCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false through defaultValue, which lets a non-nullable "bit" column
            // be added to a populated table.
            migrationBuilder.AddColumn<bool>(
                name: "SearchByTime",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values stored in the column are lost, so reapplying Up resets every row to false.
            migrationBuilder.DropColumn(
                name: "SearchByTime",
                table: "ClinicConfigurations");
        }
    }
}
