/*
 * Moves the schema between two states in either direction. Up adds three tables: BloodGlucoses,
 * FluidsBalances and VitalSignsIntervals. Each holds only an identity key and a required
 * MedicalOperationId that cascades from MedicalOperations. Up also makes
 * MedicalOperationMedicines.MedicalAnalysisId nullable and sets the creator and modifier keys of
 * both sheet tables to Restrict. Down removes the three tables, makes MedicalAnalysisId required
 * again, and puts back Cascade on the creator keys and the default rule on the modifier keys. Both
 * methods drop the four DoctorUsers foreign keys first, change tables and columns, and re-add
 * those keys last with their new delete rules.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class VitalSignSheetVesion1 : Migration
    {
        /// <summary>
        /// The inverse of Down. The three vital sign tables are no longer in the model; they are
        /// created in the plainest form the chain shows: their own key and the MedicalOperationId
        /// that MedicalOperationTypeTable re-keys. RecordTime is added later by LinkPatientBooking.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so each key is
            // dropped here and re-added at the end of Up. The names must match existing
            // constraints exactly, or the drop fails and the migration stops.
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets");

            // The internal sheets carry the same creator and modifier pair as the admission sheets
            // and get the same treatment.
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets");

            // Cascade on MedicalOperationId is the rule that MedicalOperationTypeTable's Down
            // restores, i.e. the rule these keys had before that migration.
            migrationBuilder.CreateTable(
                name: "BloodGlucoses",
                columns: table => new
                {
                    BloodGlucoseId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is an identity seeded at 1 with step 1, so SQL Server numbers rows
                    // 1, 2, 3 and inserts must not supply BloodGlucoseId.
                    table.PrimaryKey("PK_BloodGlucoses", x => x.BloodGlucoseId);
                    // Deleting a MedicalOperations row also deletes its BloodGlucoses rows.
                    // Because MedicalOperationId is non-nullable, every row must point at an
                    // existing operation.
                    table.ForeignKey(
                        name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same shape as BloodGlucoses. Many rows may share one MedicalOperationId, since only
            // a non-unique index covers that column.
            migrationBuilder.CreateTable(
                name: "FluidsBalances",
                columns: table => new
                {
                    FluidsBalanceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FluidsBalances", x => x.FluidsBalanceId);
                    table.ForeignKey(
                        name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Third table of the same shape, again tied to one medical operation and removed with
            // it.
            migrationBuilder.CreateTable(
                name: "VitalSignsIntervals",
                columns: table => new
                {
                    VitalSignsIntervalId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VitalSignsIntervals", x => x.VitalSignsIntervalId);
                    table.ForeignKey(
                        name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // These indexes let lookups by operation, and the cascade delete that searches each
            // child table, seek instead of scanning. They come after all three CreateTable calls
            // because each needs its table to exist.
            migrationBuilder.CreateIndex(
                name: "IX_BloodGlucoses_MedicalOperationId",
                table: "BloodGlucoses",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_FluidsBalances_MedicalOperationId",
                table: "FluidsBalances",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_VitalSignsIntervals_MedicalOperationId",
                table: "VitalSignsIntervals",
                column: "MedicalOperationId");

            // Widening to nullable keeps every existing value, so no data changes. From here on, a
            // medicine row may have no analysis.
            migrationBuilder.AlterColumn<int>(
                name: "MedicalAnalysisId",
                table: "MedicalOperationMedicines",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // The sheets are no longer in the model, which maps a doctor's creator and modifier
            // links with Restrict (DoctorUserRelation); the four keys are re-added that way.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // With Restrict, a DoctorUsers row named as modifier on any admission sheet cannot be
            // deleted. EF's SQL Server provider emits Restrict as NO ACTION.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Undoes Up in the same phase order: keys, tables, column, keys. DropTable also removes
        /// each table's index and its key to MedicalOperations, so no separate drops are needed for
        /// them. Any rows in the three tables are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropTable(
                name: "BloodGlucoses");

            migrationBuilder.DropTable(
                name: "FluidsBalances");

            migrationBuilder.DropTable(
                name: "VitalSignsIntervals");

            // Returning to NOT NULL needs a value for rows stored while the column was nullable.
            // defaultValue 0 gives the column a default, and EF's SQL Server generator sets
            // existing NULLs to it before the alter, so such a row ends with MedicalAnalysisId 0.
            migrationBuilder.AlterColumn<int>(
                name: "MedicalAnalysisId",
                table: "MedicalOperationMedicines",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // Cascade here means deleting a doctor also deletes every admission sheet that doctor
            // created.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // With no onDelete given, AddForeignKey uses NoAction. SQL Server rejects two
            // cascading paths from DoctorUsers into the same table, so the modifier key cannot
            // cascade alongside the creator key.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id");

            // Same pairing for the internal sheets: the creator key cascades, so a doctor's
            // deletion removes the internal sheets that doctor created.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // The modifier key again falls back to NoAction. A doctor still named as modifier on
            // an internal sheet therefore cannot be deleted until that sheet is removed or its
            // ModifiedId changed.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id");
        }
    }
}
