/*
 * Migration that adds per-clinic patient classifications and a nullable patient link to them. Up
 * creates the column, the table and the indexes, and then the patient key. Down removes them in an
 * order that drops each dependent object before what it depends on.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class PatientClassificationVersion1 : Migration
    {
        /// <summary>
        /// Creates the per-clinic PatientClassifications and links patients to them through the
        /// nullable Patients.PatientClassificationId, so existing patients start unclassified.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Added as nullable so the existing patient rows can take NULL without a default
            // value.
            migrationBuilder.AddColumn<int>(
                name: "PatientClassificationId",
                table: "Patients",
                type: "int",
                nullable: true);

            // Unlike the marital-status lookup, each classification belongs to one clinic and is
            // created by a clinic user. Name, Color and Icon are all required.
            migrationBuilder.CreateTable(
                name: "PatientClassifications",
                columns: table => new
                {
                    PatientClassificationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientClassifications", x => x.PatientClassificationId);
                    // The creator and editor keys point at ClinicUsers.Id, which is why both
                    // columns are nvarchar(450) rather than max length.
                    table.ForeignKey(
                        name: "FK_PatientClassifications_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientClassifications_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict keeps a clinic from being deleted while it still has
                    // classifications.
                    table.ForeignKey(
                        name: "FK_PatientClassifications_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes the patient link, for filtering patients by classification and for the
            // delete check of the key added last.
            migrationBuilder.CreateIndex(
                name: "IX_Patients_PatientClassificationId",
                table: "Patients",
                column: "PatientClassificationId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientClassifications_ClinicId",
                table: "PatientClassifications",
                column: "ClinicId");

            // Codes are unique within a clinic only: clinic 1 and clinic 2 may both use Code 5,
            // but a second Code 5 in clinic 1 is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_PatientClassifications_Code_ClinicId",
                table: "PatientClassifications",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientClassifications_CreatedId",
                table: "PatientClassifications",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientClassifications_ModifiedId",
                table: "PatientClassifications",
                column: "ModifiedId");

            // No onDelete is given, so the key takes the MigrationBuilder default of NoAction. On
            // SQL Server that also blocks deleting a classification that patients still use.
            migrationBuilder.AddForeignKey(
                name: "FK_Patients_PatientClassifications_PatientClassificationId",
                table: "Patients",
                column: "PatientClassificationId",
                principalTable: "PatientClassifications",
                principalColumn: "PatientClassificationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Patients_PatientClassifications_PatientClassificationId",
                table: "Patients");

            // The table can be dropped only after the patient key above is removed, since it is
            // still referenced until then.
            migrationBuilder.DropTable(
                name: "PatientClassifications");

            // The index on the patient column must go before that column can be dropped.
            migrationBuilder.DropIndex(
                name: "IX_Patients_PatientClassificationId",
                table: "Patients");

            migrationBuilder.DropColumn(
                name: "PatientClassificationId",
                table: "Patients");
        }
    }
}
