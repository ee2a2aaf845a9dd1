/*
 * Adds a nullable int ReservationNumber column to MedicalRepBookings and removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200700_AddMedicalRepBookingReservationNumber")]
    public class AddMedicalRepBookingReservationNumber : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing bookings receive NULL and no default value
            // is needed.
            migrationBuilder.AddColumn<int>(
                name: "ReservationNumber",
                table: "MedicalRepBookings",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback discards every stored reservation number along with the column.
            migrationBuilder.DropColumn(
                name: "ReservationNumber",
                table: "MedicalRepBookings");
        }
    }
}
