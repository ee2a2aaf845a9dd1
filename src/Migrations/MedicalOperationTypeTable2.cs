/*
 * Migration that links each MedicalOperations row to a MedicalOperationTypes row: Up indexes
 * MedicalOperationTypeId and adds a foreign key on it, and Down undoes both in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241129173702_MedicalOperationTypeTable2")]
    public partial class MedicalOperationTypeTable2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index on the referencing column is created before the foreign key that uses it.
            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_MedicalOperationTypeId",
                table: "MedicalOperations",
                column: "MedicalOperationTypeId");

            // With Restrict, deleting a MedicalOperationTypes row fails while any
            // MedicalOperations row still refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId",
                table: "MedicalOperations",
                column: "MedicalOperationTypeId",
                principalTable: "MedicalOperationTypes",
                principalColumn: "MedicalOperationTypeId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped before its index, reversing the order Up used.
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId",
                table: "MedicalOperations");

            migrationBuilder.DropIndex(
                name: "IX_MedicalOperations_MedicalOperationTypeId",
                table: "MedicalOperations");
        }
    }
}
