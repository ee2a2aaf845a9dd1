using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240710192245_BookingInstructionsCols")]
    public partial class BookingInstructionsCols : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns are required; existing operations and categories get an empty
            // instruction text.
            migrationBuilder.AddColumn<string>(
                name: "BookingInstructions",
                table: "Operations",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "BookingInstructions",
                table: "OperationCategories",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "BookingInstructions",
                table: "Operations");

            migrationBuilder.DropColumn(
                name: "BookingInstructions",
                table: "OperationCategories");
        }
    }
}
