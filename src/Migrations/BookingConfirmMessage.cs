/*
 * Adds three booking-confirmation columns to the ClinicConfigurations table in Up and drops the
 * same three in Down, so the two methods must stay exact inverses.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240523123546_BookingConfirmMessage")]
    public partial class BookingConfirmMessage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable nvarchar(max), so existing rows get NULL and the message text has no length
            // limit.
            migrationBuilder.AddColumn<string>(
                name: "BookingConfirmMessage",
                table: "ClinicConfigurations",
                type: "nvarchar(max)",
                nullable: true);

            // Nullable int, so existing rows get NULL here as well.
            migrationBuilder.AddColumn<int>(
                name: "BookingConfirmMessageBy",
                table: "ClinicConfigurations",
                type: "int",
                nullable: true);

            // A non-nullable bit column needs a default to fill existing rows, and false leaves
            // the setting off for every existing clinic.
            migrationBuilder.AddColumn<bool>(
                name: "EnableBookingConfirmMessage",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns deletes any values stored in them, so a rollback cannot
            // restore that data.
            migrationBuilder.DropColumn(
                name: "BookingConfirmMessage",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "BookingConfirmMessageBy",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "EnableBookingConfirmMessage",
                table: "ClinicConfigurations");
        }
    }
}
