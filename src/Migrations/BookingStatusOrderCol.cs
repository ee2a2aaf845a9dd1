/*
 * Adds a required integer SortOrder column to KTBookingStatuses, seeding existing rows from
 * StatusNo; reverting drops it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241011221448_BookingStatusOrderCol")]
    public partial class BookingStatusOrderCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Starts nullable so existing rows can exist without a value until seeded.
            migrationBuilder.AddColumn<int>(
                name: "SortOrder",
                table: "KTBookingStatuses",
                type: "int",
                nullable: true);
            // A row with StatusNo 3 gets SortOrder 3.
            migrationBuilder.Sql("UPDATE KTBookingStatuses SET SortOrder=StatusNo;");
            // Made non-null only after every row is filled.
            migrationBuilder.AlterColumn<int>(
                name: "SortOrder",
                table: "KTBookingStatuses",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any custom ordering is lost on revert.
            migrationBuilder.DropColumn(
                name: "SortOrder",
                table: "KTBookingStatuses");
        }
    }
}
