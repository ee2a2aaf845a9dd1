using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class MP_DietHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each constraint must be dropped before it is added again under the same name,
            // because SQL Server cannot change a foreign key's delete rule in place. This is why
            // all drops come first and all adds follow.
            migrationBuilder.DropForeignKey(
                name: "FK_BookingOperations_Operations_OperationId",
                table: "BookingOperations");

            migrationBuilder.DropForeignKey(
                name: "FK_BundleItems_Operations_OperationId",
                table: "BundleItems");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicBranchOperations_Operations_OperationId",
                table: "ClinicBranchOperations");

            migrationBuilder.DropForeignKey(
                name: "FK_DoctorOperationRatios_OperationCategories_OperationCategoryId",
                table: "DoctorOperationRatios");

            migrationBuilder.DropForeignKey(
                name: "FK_DoctorOperationRatios_Operations_OperationId",
                table: "DoctorOperationRatios");

            migrationBuilder.DropForeignKey(
                name: "FK_DoctorOperationTimes_OperationCategories_OperationCategoryId",
                table: "DoctorOperationTimes");

            migrationBuilder.DropForeignKey(
                name: "FK_DoctorOperationTimes_Operations_OperationId",
                table: "DoctorOperationTimes");

            // The two self-referencing parent links are dropped here and restored below without a
            // delete rule, as are the expense and category links.
            migrationBuilder.DropForeignKey(
                name: "FK_ExpenseCategories_ExpenseCategories_ParentId",
                table: "ExpenseCategories");

            migrationBuilder.DropForeignKey(
                name: "FK_Expenses_ExpenseCategories_ExpenseCategoryId",
                table: "Expenses");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationCategories_OperationCategories_ParentId",
                table: "OperationCategories");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationDrugs_Operations_OperationId",
                table: "OperationDrugs");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                table: "OperationRecordDrugs");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecords_Operations_OperationId",
                table: "OperationRecords");

            migrationBuilder.DropForeignKey(
                name: "FK_Operations_OperationCategories_OperationCategoryId",
                table: "Operations");

            // Dropping this table deletes every diet history row it holds. Running Up again
            // recreates the table empty.
            migrationBuilder.DropTable(
                name: "MP_DietHistories");

            // Cascade means that deleting an operation also deletes its booking lines, bundle
            // items, branch links and operation records, all re-added below with the same rule.
            migrationBuilder.AddForeignKey(
                name: "FK_BookingOperations_Operations_OperationId",
                table: "BookingOperations",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_BundleItems_Operations_OperationId",
                table: "BundleItems",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ClinicBranchOperations_Operations_OperationId",
                table: "ClinicBranchOperations",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Cascade);

            // With onDelete omitted, EF Core uses ReferentialAction.NoAction. Deleting a category
            // or operation that still has doctor ratio or time rows then fails instead of clearing
            // them.
            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationRatios_OperationCategories_OperationCategoryId",
                table: "DoctorOperationRatios",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId");

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationRatios_Operations_OperationId",
                table: "DoctorOperationRatios",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId");

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationTimes_OperationCategories_OperationCategoryId",
                table: "DoctorOperationTimes",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId");

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationTimes_Operations_OperationId",
                table: "DoctorOperationTimes",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId");

            // This link has no delete action, so a category that still has child categories cannot
            // be deleted. Children must be removed or re-parented first. OperationCategories
            // follows the same rule below.
            migrationBuilder.AddForeignKey(
                name: "FK_ExpenseCategories_ExpenseCategories_ParentId",
                table: "ExpenseCategories",
                column: "ParentId",
                principalTable: "ExpenseCategories",
                principalColumn: "ExpenseCategoryId");

            migrationBuilder.AddForeignKey(
                name: "FK_Expenses_ExpenseCategories_ExpenseCategoryId",
                table: "Expenses",
                column: "ExpenseCategoryId",
                principalTable: "ExpenseCategories",
                principalColumn: "ExpenseCategoryId");

            migrationBuilder.AddForeignKey(
                name: "FK_OperationCategories_OperationCategories_ParentId",
                table: "OperationCategories",
                column: "ParentId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId");

            // Operation drugs do not cascade. An operation that has drugs therefore cannot be
            // deleted, even though its records would cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationDrugs_Operations_OperationId",
                table: "OperationDrugs",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId");

            // A drug referenced by any operation record drug row blocks deletion of that drug.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                table: "OperationRecordDrugs",
                column: "OperationDrugId",
                principalTable: "OperationDrugs",
                principalColumn: "OperationDrugId");

            // SQL Server checks existing rows when a foreign key is added. Orphaned OperationId
            // values left while the constraints were absent make this and the other adds fail.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecords_Operations_OperationId",
                table: "OperationRecords",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Cascade);

            // The link from operations to their category has no delete action. Deleting a category
            // that still has operations is rejected.
            migrationBuilder.AddForeignKey(
                name: "FK_Operations_OperationCategories_OperationCategoryId",
                table: "Operations",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId");
        }
    }
}
