using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class MedicalOperationTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The links from the ten dependent tables are dropped first and re-added once the type
            // table is gone, so the constraint names stay free for the new definitions with
            // cascade delete.
            migrationBuilder.DropForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses");

            migrationBuilder.DropForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures");
            
            // Every drop names the constraint exactly as it is re-created below. A name that
            // differs from the one in the database makes the drop fail and stops the migration.
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines");

            migrationBuilder.DropForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals");

            // Drops the table of procedure types together with every row in it; the type names are
            // not restored by re-adding the foreign keys.
            migrationBuilder.DropTable(
                name: "MedicalOperationTypes");

            // Restores the link from BloodGlucoses to MedicalOperations with cascade delete, so
            // deleting a procedure also deletes its blood glucose rows. Adding the key fails if
            // any BloodGlucoses row holds a MedicalOperationId with no matching procedure.
            migrationBuilder.AddForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Fluid balance rows are deleted with their procedure, the same as blood glucose.
            migrationBuilder.AddForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Each re-added key uses the same column name on both sides, MedicalOperationId,
            // pointing at the key of MedicalOperations.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Medicine rows also cascade, so deleting a procedure discards the medicine records
            // attached to it.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Vital signs intervals are the last link restored. After this, deleting one procedure
            // removes its rows from all ten dependent tables in a single statement.
            migrationBuilder.AddForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
