/*
 * Adds two columns to the Bookings table on upgrade and removes them on downgrade, using Entity
 * Framework Core migration operations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Manual migration: adds Bookings.IsTime and Bookings.ReservationNumber.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200600_AddBookingReservationNumber")]
    public class AddBookingReservationNumber : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in Bookings need a value; the default of
            // true fills every existing row when the column is created.
            migrationBuilder.AddColumn<bool>(
                name: "IsTime",
                table: "Bookings",
                type: "bit",
                nullable: false,
                defaultValue: true);

            // Nullable with no default, so existing bookings get NULL here rather than a number.
            migrationBuilder.AddColumn<int>(
                name: "ReservationNumber",
                table: "Bookings",
                type: "int",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping both columns, so any values stored in them are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "IsTime",
                table: "Bookings");

            migrationBuilder.DropColumn(
                name: "ReservationNumber",
                table: "Bookings");
        }
    }
}
