/*
 * Links operation-record prescription items to the medicine catalogue. Up adds two nullable id
 * columns, indexes each one and ties them by foreign key to Medicines and MedicineDoses. Down
 * removes the foreign keys, then the indexes, then the columns. Because both columns are nullable,
 * existing items keep NULL and need no backfill.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150100_AddMedicineFieldsToOperationRecordPrescriptionItem")]
    public class AddMedicineFieldsToOperationRecordPrescriptionItem : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows stay valid without a medicine; the foreign key added
            // below does not check NULL values.
            migrationBuilder.AddColumn<int>(
                name: "MedicineId",
                table: "OperationRecordPrescriptionItems",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MedicineDoseId",
                table: "OperationRecordPrescriptionItems",
                type: "int",
                nullable: true);

            // One single-column index per foreign key column. These support joins and the lookups
            // SQL Server makes when a referenced medicine or dose is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_MedicineId",
                table: "OperationRecordPrescriptionItems",
                column: "MedicineId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_MedicineDoseId",
                table: "OperationRecordPrescriptionItems",
                column: "MedicineDoseId");

            // Restrict blocks deleting a medicine while any prescription item still points at it.
            // The item must be cleared or removed first.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecordPrescriptionItems_Medicines_MedicineId",
                table: "OperationRecordPrescriptionItems",
                column: "MedicineId",
                principalTable: "Medicines",
                principalColumn: "MedicineId",
                onDelete: ReferentialAction.Restrict);

            // Doses follow the same rule. Nothing in this schema ties MedicineDoseId to
            // MedicineId, so the dose is not required to belong to the chosen medicine.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecordPrescriptionItems_MedicineDoses_MedicineDoseId",
                table: "OperationRecordPrescriptionItems",
                column: "MedicineDoseId",
                principalTable: "MedicineDoses",
                principalColumn: "MedicineDoseId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first. The indexes then go before their columns, because
            // SQL Server refuses to drop a column that a constraint or index still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecordPrescriptionItems_Medicines_MedicineId",
                table: "OperationRecordPrescriptionItems");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecordPrescriptionItems_MedicineDoses_MedicineDoseId",
                table: "OperationRecordPrescriptionItems");

            migrationBuilder.DropIndex(
                name: "IX_OperationRecordPrescriptionItems_MedicineId",
                table: "OperationRecordPrescriptionItems");

            migrationBuilder.DropIndex(
                name: "IX_OperationRecordPrescriptionItems_MedicineDoseId",
                table: "OperationRecordPrescriptionItems");

            // Dropping the columns discards any medicine and dose links recorded since Up ran.
            migrationBuilder.DropColumn(
                name: "MedicineId",
                table: "OperationRecordPrescriptionItems");

            migrationBuilder.DropColumn(
                name: "MedicineDoseId",
                table: "OperationRecordPrescriptionItems");
        }
    }
}
