/*
 * Adds the MP_DietHistories table and switches the delete behaviour of fourteen existing foreign
 * keys on the operation, operation category and expense category tables. The new table has one row
 * per medical operation. It holds seven yes/no answers that each come with a detail text, two
 * answers that have no text, one text field with no flag, and audit and clinic columns. SQL Server
 * has no statement that changes a foreign key's delete action, so Up and Down both drop the
 * fourteen constraints by name and add them again under the same name with the new action. Down
 * reverses every step and returns the four booking, bundle, branch and record links to Cascade.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class MP_DietHistoryTable : Migration
    {
        /// <summary>
        /// The inverse of Down: creates MP_DietHistories, keyed by its medical operation, and
        /// re-adds the operation, category and expense links with Restrict, as the model maps
        /// them. A row that is still referenced then blocks the delete instead of cascading.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each of these fourteen drops is paired with an AddForeignKey of the same name
            // further down. The drop has to come first, because adding a constraint whose name is
            // still in use fails. Between the drop and the re-add, these tables have no
            // referential check.
            migrationBuilder.DropForeignKey(
                name: "FK_BookingOperations_Operations_OperationId",
                table: "BookingOperations");

            migrationBuilder.DropForeignKey(
                name: "FK_BundleItems_Operations_OperationId",
                table: "BundleItems");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicBranchOperations_Operations_OperationId",
                table: "ClinicBranchOperations");

            // DoctorOperationRatios and DoctorOperationTimes each carry two links, one to
            // OperationCategories and one to Operations, so each table appears twice in this list.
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

            // This is a self-reference from ParentId to ExpenseCategoryId within
            // ExpenseCategories. The same pattern appears for OperationCategories below.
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

            // OperationRecordDrugs points at OperationDrugs, which in turn points at Operations.
            // Both links in this chain are rebuilt here.
            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                table: "OperationRecordDrugs");

            migrationBuilder.DropForeignKey(
                name: "FK_OperationRecords_Operations_OperationId",
                table: "OperationRecords");

            migrationBuilder.DropForeignKey(
                name: "FK_Operations_OperationCategories_OperationCategoryId",
                table: "Operations");

            // The seven bool/text pairs are caffeine, sweets, spicy foods, chronic disease,
            // previous surgeries, allergies and localized obesity. Each flag is non-nullable bit,
            // so an insert must give a value, while its detail text may be null.
            // HaveIrregularMenstrualCycle and CurrentlyPregnantOrBreastfeeding have no text
            // column. PastWeightReductionTrials has no flag. The Modified columns are nullable, so
            // a row that has never been edited keeps them null. The Created columns are required
            // on insert.
            migrationBuilder.CreateTable(
                name: "MP_DietHistories",
                columns: table => new
                {
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    ConsumeCaffeineDaily = table.Column<bool>(type: "bit", nullable: false),
                    CaffeineDaily = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConsumeSweetsFrequently = table.Column<bool>(type: "bit", nullable: false),
                    SweetsFrequently = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    UseSpicyFoods = table.Column<bool>(type: "bit", nullable: false),
                    SpicyFoods = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HaveChronicDisease = table.Column<bool>(type: "bit", nullable: false),
                    ChronicDisease = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DoPreviousSurgeries = table.Column<bool>(type: "bit", nullable: false),
                    PreviousSurgeries = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HasAnyAllergies = table.Column<bool>(type: "bit", nullable: false),
                    AnyAllergies = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HasLocalizedObesity = table.Column<bool>(type: "bit", nullable: false),
                    LocalizedObesity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HaveIrregularMenstrualCycle = table.Column<bool>(type: "bit", nullable: false),
                    CurrentlyPregnantOrBreastfeeding = table.Column<bool>(type: "bit", nullable: false),
                    PastWeightReductionTrials = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is also the foreign key to MedicalOperations, and it has no
                    // identity annotation. The inserting code must therefore supply an existing
                    // MedicalOperationId. For example, a second diet history for operation 42 is
                    // rejected as a duplicate key.
                    table.PrimaryKey("PK_MP_DietHistories", x => x.MedicalOperationId);
                    // With Restrict, deleting a clinic branch that still has diet history rows
                    // fails. Those rows have to be removed or moved first.
                    table.ForeignKey(
                        name: "FK_MP_DietHistories_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // The same blocking rule applies to a clinic that still has diet history rows.
                    table.ForeignKey(
                        name: "FK_MP_DietHistories_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // A medical operation cannot be deleted while its diet history row exists.
                    // Code that deletes medical operations must delete this row first.
                    table.ForeignKey(
                        name: "FK_MP_DietHistories_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // This index serves joins on ClinicBranchId and the lookup SQL Server does when a
            // branch is deleted and the Restrict check runs.
            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistories_ClinicBranchId",
                table: "MP_DietHistories",
                column: "ClinicBranchId");

            // ClinicId is the second column of the unique index below, so that index cannot be
            // used to seek on ClinicId alone. This separate index covers lookups by clinic only.
            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistories_ClinicId",
                table: "MP_DietHistories",
                column: "ClinicId");

            // Code is unique per clinic, not across all clinics. Code 5 can exist in clinic 1 and
            // in clinic 2, but a second Code 5 in clinic 1 makes the insert fail.
            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistories_Code_ClinicId",
                table: "MP_DietHistories",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Down sets this link to Cascade. After Up, deleting an Operation that still has
            // BookingOperations rows fails instead of removing those rows. Deletes must now clear
            // dependents first.
            migrationBuilder.AddForeignKey(
                name: "FK_BookingOperations_Operations_OperationId",
                table: "BookingOperations",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_BundleItems_Operations_OperationId",
                table: "BundleItems",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            // Like the booking link, this one moves from Cascade to Restrict. Branch-to-operation
            // assignments now block the deletion of the operation.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicBranchOperations_Operations_OperationId",
                table: "ClinicBranchOperations",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            // In Down, the category links are added without an onDelete value, which EF Core
            // treats as NoAction. Here they are set to Restrict explicitly.
            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationRatios_OperationCategories_OperationCategoryId",
                table: "DoctorOperationRatios",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationRatios_Operations_OperationId",
                table: "DoctorOperationRatios",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationTimes_OperationCategories_OperationCategoryId",
                table: "DoctorOperationTimes",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_DoctorOperationTimes_Operations_OperationId",
                table: "DoctorOperationTimes",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            // An expense category that has child categories cannot be deleted. A tree must be
            // removed from the leaves upward.
            migrationBuilder.AddForeignKey(
                name: "FK_ExpenseCategories_ExpenseCategories_ParentId",
                table: "ExpenseCategories",
                column: "ParentId",
                principalTable: "ExpenseCategories",
                principalColumn: "ExpenseCategoryId",
                onDelete: ReferentialAction.Restrict);

            // An expense category that is still used by any Expenses row cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Expenses_ExpenseCategories_ExpenseCategoryId",
                table: "Expenses",
                column: "ExpenseCategoryId",
                principalTable: "ExpenseCategories",
                principalColumn: "ExpenseCategoryId",
                onDelete: ReferentialAction.Restrict);

            // The same leaves-first rule applies to the operation category tree.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationCategories_OperationCategories_ParentId",
                table: "OperationCategories",
                column: "ParentId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_OperationDrugs_Operations_OperationId",
                table: "OperationDrugs",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            // Taken with the OperationDrugs link above, an Operation with drugs that appear in
            // records can only be deleted after the record drugs and then the operation drugs are
            // removed.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                table: "OperationRecordDrugs",
                column: "OperationDrugId",
                principalTable: "OperationDrugs",
                principalColumn: "OperationDrugId",
                onDelete: ReferentialAction.Restrict);

            // Down sets this to Cascade. Under Up, existing OperationRecords block the deletion of
            // their Operation.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecords_Operations_OperationId",
                table: "OperationRecords",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Restrict);

            // Deleting an operation category is blocked while any Operations row refers to it.
            // Together with the links above, a full category cleanup needs its operations and
            // their dependents removed first.
            migrationBuilder.AddForeignKey(
                name: "FK_Operations_OperationCategories_OperationCategoryId",
                table: "Operations",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This repeats Up's drops by the same names so the constraints can be re-created with
            // their earlier delete actions. It expects the constraints Up added to exist.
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

            // Dropping the table also drops its own three foreign keys and three indexes, and
            // every diet history row is lost. None of the other tables point at it, so this drop
            // does not depend on the order of the surrounding steps.
            migrationBuilder.DropTable(
                name: "MP_DietHistories");

            // Cascade returns for four links: BookingOperations, BundleItems,
            // ClinicBranchOperations and OperationRecords. After Down, deleting an Operation also
            // deletes its rows in those tables.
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

            // No onDelete is passed, so EF Core uses its NoAction default. A referenced category
            // or operation still cannot be deleted, but this is no longer an explicit Restrict.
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

            // The expense category self-reference returns with the default action. A parent that
            // has children still cannot be deleted.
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

            // This link gets the default action. Even though OperationRecords cascade, an
            // Operation that still has OperationDrugs rows cannot be deleted after Down.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationDrugs_Operations_OperationId",
                table: "OperationDrugs",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId");

            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                table: "OperationRecordDrugs",
                column: "OperationDrugId",
                principalTable: "OperationDrugs",
                principalColumn: "OperationDrugId");

            // This is the fourth link that goes back to Cascade. Deleting an Operation removes its
            // OperationRecords rows, as long as no non-cascading link on that Operation blocks the
            // delete.
            migrationBuilder.AddForeignKey(
                name: "FK_OperationRecords_Operations_OperationId",
                table: "OperationRecords",
                column: "OperationId",
                principalTable: "Operations",
                principalColumn: "OperationId",
                onDelete: ReferentialAction.Cascade);

            // This is the last link restored, with the default action, so a category with
            // operations stays undeletable in both directions of the migration.
            migrationBuilder.AddForeignKey(
                name: "FK_Operations_OperationCategories_OperationCategoryId",
                table: "Operations",
                column: "OperationCategoryId",
                principalTable: "OperationCategories",
                principalColumn: "OperationCategoryId");
        }
    }
}
