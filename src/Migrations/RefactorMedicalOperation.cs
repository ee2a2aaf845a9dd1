using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250405012405_RefactorMedicalOperation")]
    public partial class RefactorMedicalOperation : Migration
    {
        /// <summary>
        /// Adds the log of the doctors assigned to a medical operation. The MP_* section tables
        /// follow in the next migration, RefactorMedicalOperationTables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // One row per doctor assignment. All three keys are Restrict, so a clinic, doctor or
            // medical operation cannot be deleted while a log row still points at it.
            migrationBuilder.CreateTable(
                name: "MedicalOperationDoctorLogs",
                columns: table => new
                {
                    MedicalOperationDoctorLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationDoctorLogs", x => x.MedicalOperationDoctorLogId);
                    table.ForeignKey(
                        name: "FK_MedicalOperationDoctorLogs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicalOperationDoctorLogs_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicalOperationDoctorLogs_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationDoctorLogs_ClinicId",
                table: "MedicalOperationDoctorLogs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationDoctorLogs_DoctorId",
                table: "MedicalOperationDoctorLogs",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationDoctorLogs_MedicalOperationId",
                table: "MedicalOperationDoctorLogs",
                column: "MedicalOperationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every doctor assignment logged.
            migrationBuilder.DropTable(
                name: "MedicalOperationDoctorLogs");
        }
    }
}
