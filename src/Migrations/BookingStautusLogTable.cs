/*
 * Migration that adds a history table of booking status changes. Up creates it with three
 * restricting foreign keys, an index on each key column and a per-clinic unique code, and Down
 * drops it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class BookingStautusLogTable : Migration
    {
        /// <summary>
        /// Creates BookingStatusLogs, one row for each status a booking is given. CreatedId holds
        /// the id of whichever kind of user made the change (CreatedByType tells which), so it has
        /// no foreign key.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CreatedId is nvarchar(max) and is not indexed, since SQL Server cannot use a
            // max-length column as an index key. The tables below that link their creator to a
            // user table use nvarchar(450) for that reason.
            migrationBuilder.CreateTable(
                name: "BookingStatusLogs",
                columns: table => new
                {
                    BookingStatusLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BookingId = table.Column<int>(type: "int", nullable: false),
                    BookingStatusId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BookingStatusLogs", x => x.BookingStatusLogId);
                    // Restrict keeps a status from being deleted while any log row still names it.
                    table.ForeignKey(
                        name: "FK_BookingStatusLogs_BookingStatuses_BookingStatusId",
                        column: x => x.BookingStatusId,
                        principalTable: "BookingStatuses",
                        principalColumn: "BookingStatusId",
                        onDelete: ReferentialAction.Restrict);
                    // Likewise, a booking with log rows cannot be deleted until those log rows are
                    // removed first.
                    table.ForeignKey(
                        name: "FK_BookingStatusLogs_Bookings_BookingId",
                        column: x => x.BookingId,
                        principalTable: "Bookings",
                        principalColumn: "BookingId",
                        onDelete: ReferentialAction.Restrict);
                    // A clinic that owns log rows cannot be deleted either.
                    table.ForeignKey(
                        name: "FK_BookingStatusLogs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            // One index per foreign key column lets the history of a booking be read, and lets the
            // Restrict checks run on delete, without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_BookingStatusLogs_BookingId",
                table: "BookingStatusLogs",
                column: "BookingId");

            migrationBuilder.CreateIndex(
                name: "IX_BookingStatusLogs_BookingStatusId",
                table: "BookingStatusLogs",
                column: "BookingStatusId");

            migrationBuilder.CreateIndex(
                name: "IX_BookingStatusLogs_ClinicId",
                table: "BookingStatusLogs",
                column: "ClinicId");

            // Codes are numbered per clinic: two clinics may both hold Code 1, but a second Code 1
            // in the same clinic fails the insert. The separate ClinicId index above still serves
            // lookups by clinic alone, because ClinicId is only the second column here.
            migrationBuilder.CreateIndex(
                name: "IX_BookingStatusLogs_Code_ClinicId",
                table: "BookingStatusLogs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes the whole status history of every booking.
            migrationBuilder.DropTable(
                name: "BookingStatusLogs");
        }
    }
}
