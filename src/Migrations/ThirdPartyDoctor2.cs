/*
 * Turns a plain classification number on cosmetic procedures into a real link to a new per-clinic
 * classification table, adds a required Date to each procedure, and creates tables for clinic user
 * specialities and clinic branch logs of medical operations. Up drops and adds the procedure
 * columns first, then creates the three tables and their indexes, and only then adds the
 * procedure-to-classification foreign key, once its principal table exists. Down runs the same
 * steps in reverse order. Rolling back does not restore the old ClassificationId values.
 */
using System;
using QuaviRex;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250508143409_ThirdPartyDoctor2")]
    public partial class ThirdPartyDoctor2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The plain ClassificationId gives way to a real link to the new classification
            // lookup. Its values are not carried over into MP_CosmeticProcedureClassificationId.
            migrationBuilder.DropColumn(
                name: "ClassificationId",
                table: "MP_CosmeticProcedures");

            // Existing procedures get 0001-01-01 as their date, because the column is not
            // nullable.
            migrationBuilder.AddColumn<DateTime>(
                name: "Date",
                table: "MP_CosmeticProcedures",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Nullable for now, so existing procedures need no classification;
            // AddFollowUpInfertilityModule makes it NOT NULL later.
            migrationBuilder.AddColumn<int>(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: true);

            // Each row pairs one clinic user with one speciality number. No unique index covers
            // that pair, so the same speciality can be stored twice for one user.
            migrationBuilder.CreateTable(
                name: "ClinicUserMedicalSpecialities",
                columns: table => new
                {
                    ClinicUserMedicalSpecialityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    MedicalSpeciality = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Identity "1, 1" makes the key start at 1 and grow by 1, so inserts leave it
                    // unset and SQL Server fills it in.
                    table.PrimaryKey("PK_ClinicUserMedicalSpecialities", x => x.ClinicUserMedicalSpecialityId);
                    // Deleting a clinic user removes its speciality rows with it.
                    table.ForeignKey(
                        name: "FK_ClinicUserMedicalSpecialities_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // One row per record linking a medical operation to a clinic branch and clinic.
            // CreatedId here is nvarchar(max) with no foreign key, so the database does not check
            // it against any user table.
            migrationBuilder.CreateTable(
                name: "MedicalOperationClinicBranchLogs",
                columns: table => new
                {
                    MedicalOperationClinicBranchLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // The three foreign keys below act differently on delete, so a maintainer
                    // changing them should check all three.
                    table.PrimaryKey("PK_MedicalOperationClinicBranchLogs", x => x.MedicalOperationClinicBranchLogId);
                    // Restrict: a branch that still has log rows cannot be deleted until those
                    // rows are removed.
                    table.ForeignKey(
                        name: "FK_MedicalOperationClinicBranchLogs_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a clinic deletes its log rows.
                    table.ForeignKey(
                        name: "FK_MedicalOperationClinicBranchLogs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a medical operation deletes its log rows as well.
                    table.ForeignKey(
                        name: "FK_MedicalOperationClinicBranchLogs_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Classifications belong to one clinic and record the doctor who created them and, if
            // any, the doctor who last changed them. Name is required, while Color and Icon may be
            // null.
            migrationBuilder.CreateTable(
                name: "MP_CosmeticProcedureClassifications",
                columns: table => new
                {
                    MP_CosmeticProcedureClassificationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // CreatedId and ModifiedId are nvarchar(450) rather than nvarchar(max),
                    // because SQL Server cannot use nvarchar(max) as an index or foreign key
                    // column. 450 characters fit the 900-byte key limit.
                    table.PrimaryKey("PK_MP_CosmeticProcedureClassifications", x => x.MP_CosmeticProcedureClassificationId);
                    // Removing a clinic removes its classifications.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureClassifications_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a doctor who created any classification cannot be deleted while
                    // that row exists.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureClassifications_DoctorUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so rows that were never changed hold null and skip
                    // this check. Rows that do hold a doctor block that doctor's deletion, as with
                    // CreatedId.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureClassifications_DoctorUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This index on the new procedure column is created before the foreign key that uses
            // it. Existing procedures hold null there, so adding the key later finds nothing to
            // reject.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                column: "MP_CosmeticProcedureClassificationId");

            // Each index below covers one foreign key column, so lookups by parent and the delete
            // checks on the parent tables can seek instead of scanning.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserMedicalSpecialities_ClinicUserId",
                table: "ClinicUserMedicalSpecialities",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationClinicBranchLogs_ClinicBranchId",
                table: "MedicalOperationClinicBranchLogs",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationClinicBranchLogs_ClinicId",
                table: "MedicalOperationClinicBranchLogs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationClinicBranchLogs_MedicalOperationId",
                table: "MedicalOperationClinicBranchLogs",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureClassifications_ClinicId",
                table: "MP_CosmeticProcedureClassifications",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureClassifications_CreatedId",
                table: "MP_CosmeticProcedureClassifications",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureClassifications_ModifiedId",
                table: "MP_CosmeticProcedureClassifications",
                column: "ModifiedId");

            // Restrict: a classification cannot be deleted while a procedure still uses it.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedures_MP_CosmeticProcedureClassifications_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                column: "MP_CosmeticProcedureClassificationId",
                principalTable: "MP_CosmeticProcedureClassifications",
                principalColumn: "MP_CosmeticProcedureClassificationId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first. SQL Server refuses to drop
            // MP_CosmeticProcedureClassifications while MP_CosmeticProcedures still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedures_MP_CosmeticProcedureClassifications_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            // Dropping these tables deletes every speciality and log row. Re-running Up recreates
            // the tables empty.
            migrationBuilder.DropTable(
                name: "ClinicUserMedicalSpecialities");

            migrationBuilder.DropTable(
                name: "MedicalOperationClinicBranchLogs");

            // Dropping this table also removes the indexes and foreign keys that Up created on it.
            migrationBuilder.DropTable(
                name: "MP_CosmeticProcedureClassifications");

            // The index must go before its column in the next steps, because SQL Server will not
            // drop a column that an index still depends on.
            migrationBuilder.DropIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            // Every procedure date is lost at this point.
            migrationBuilder.DropColumn(
                name: "Date",
                table: "MP_CosmeticProcedures");

            // Procedure-to-classification links are lost here. Nothing copies them back into
            // ClassificationId.
            migrationBuilder.DropColumn(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            // The old column returns as NOT NULL with 0 in every existing row. For example, a
            // procedure that had ClassificationId 3 before Up comes back with 0.
            migrationBuilder.AddColumn<int>(
                name: "ClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
