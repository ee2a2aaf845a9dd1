/*
 * Migration that adds the table of doctors' weekly working hours. Up creates it with its foreign
 * keys and indexes, and Down drops it together with them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class DoctorWorkingTimeTable : Migration
    {
        /// <summary>
        /// Creates DoctorWorkingTimes: the hours a doctor works on each day of the week. StartTime
        /// and EndTime are stored as text; BranchId has no foreign key.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DoctorId is nullable, so a row can exist without a doctor. DayOfWeek is a plain
            // integer with no check constraint on its range.
            migrationBuilder.CreateTable(
                name: "DoctorWorkingTimes",
                columns: table => new
                {
                    DoctorWorkingTimeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: true),
                    DayOfWeek = table.Column<int>(type: "int", nullable: false),
                    StartTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    EndTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BranchId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorWorkingTimes", x => x.DoctorWorkingTimeId);
                    // CreatedId and ModifiedId are nvarchar(450) so that they can be indexed and
                    // point at ClinicUsers.Id. Only a clinic user can therefore be recorded as the
                    // creator or last editor of a row.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimes_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so a row that was never edited passes this key with
                    // NULL.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimes_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the clinic key means a clinic that has working-time rows cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimes_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict blocks deleting a doctor while any working-time row still refers to
                    // them. Rows with a null DoctorId are not checked.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimes_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own index, both for lookups and for the checks
            // Restrict makes when a referenced row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimes_ClinicId",
                table: "DoctorWorkingTimes",
                column: "ClinicId");

            // A row's Code is unique only within its clinic, so the same Code may appear in
            // several clinics.
            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimes_Code_ClinicId",
                table: "DoctorWorkingTimes",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimes_CreatedId",
                table: "DoctorWorkingTimes",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimes_DoctorId",
                table: "DoctorWorkingTimes",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimes_ModifiedId",
                table: "DoctorWorkingTimes",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its foreign keys and indexes, so nothing else needs
            // undoing.
            migrationBuilder.DropTable(
                name: "DoctorWorkingTimes");
        }
    }
}
