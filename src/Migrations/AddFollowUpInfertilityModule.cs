/*
 * Adds two new tables, an infertility follow-up record and a per-visit table, each tied to a
 * medical operation, a clinic and a clinic branch. It also changes the cosmetic procedure schema.
 * Up drops the two foreign keys from the cosmetic tables into MedicalOperations and creates both
 * new tables and their indexes. It then makes the procedure classification column required and
 * re-adds the two keys with each one's delete rule swapped. Down undoes these steps in the same
 * shape: keys removed, tables dropped, column made nullable again, and keys restored with their
 * earlier rules.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260308123251_AddFollowUpInfertilityModule")]
    public partial class AddFollowUpInfertilityModule : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so both keys are
            // dropped here and re-added at the end with the new rules.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups");

            // Down re-adds this key with Restrict and the follow-ups key with Cascade, so those
            // are the rules Up replaces when it re-adds both keys at its end.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedures");

            // The follow-up starts with its own identity key; AddMP_InfertilitySheet later moves
            // the key to MedicalOperationId and drops MP_FollowUpInfertilityId.
            migrationBuilder.CreateTable(
                name: "MP_FollowUpInfertility",
                columns: table => new
                {
                    MP_FollowUpInfertilityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Lady = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Husband = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MarriageDuration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Age = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Number = table.Column<string>(type: "nvarchar(max)", nullable: true),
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
                    // The identity starts at 1 and steps by 1, so the first follow-up inserted
                    // gets id 1. No unique index is put on MedicalOperationId, so at this point
                    // one medical operation may have several follow-up rows.
                    table.PrimaryKey("PK_MP_FollowUpInfertility", x => x.MP_FollowUpInfertilityId);
                    // Deleting a clinic branch deletes its follow-up rows. The clinic and medical
                    // operation keys below also cascade, so a follow-up is removed when any one of
                    // its three parents is deleted.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertility_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // ClinicId and ClinicBranchId are each checked only against their own table,
                    // so nothing here requires the branch to belong to the same clinic.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertility_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // MedicalOperationId is NOT NULL, so every follow-up row must point at an
                    // existing medical operation when it is inserted.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Singular table name: AddMP_InfertilitySheet renames it to MP_FollowUpInfertilityVisits.
            // The indexes and keys on OperationId and TransferTypeId come with
            // AddFollowUpInfertilityLookups.
            migrationBuilder.CreateTable(
                name: "MP_FollowUpInfertilityVisit",
                columns: table => new
                {
                    MP_FollowUpInfertilityVisitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    OperationId = table.Column<int>(type: "int", nullable: true),
                    TransferTypeId = table.Column<int>(type: "int", nullable: true),
                    TechniqueIds = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NumberOfEmbryos = table.Column<int>(type: "int", nullable: true),
                    NumberOfTries = table.Column<int>(type: "int", nullable: true),
                    NumberOfDays = table.Column<int>(type: "int", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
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
                    // Visits link to a medical operation, not to a follow-up row, so visits and
                    // follow-ups meet only through MedicalOperationId. OperationId, TransferTypeId
                    // and the free-text TechniqueIds have no constraint in this migration, so the
                    // database accepts any value in them.
                    table.PrimaryKey("PK_MP_FollowUpInfertilityVisit", x => x.MP_FollowUpInfertilityVisitId);
                    // Visits use the same three cascading keys as the follow-up table, so removing
                    // a branch, clinic or medical operation removes its visits.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityVisit_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Like the follow-up table, this does not check that ClinicId matches the
                    // clinic that owns ClinicBranchId.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityVisit_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // The medical operation key is required here as well, so a visit cannot be
                    // saved without an existing operation.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityVisit_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // EF Core indexes each foreign key column by convention. These three indexes back the
            // follow-up table's keys, so finding the rows to cascade-delete for a clinic, branch
            // or operation can use an index.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_ClinicBranchId",
                table: "MP_FollowUpInfertility",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_ClinicId",
                table: "MP_FollowUpInfertility",
                column: "ClinicId");

            // This index is not unique, so it neither stops nor flags duplicate follow-ups for one
            // operation.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId");

            // The visit table gets the same three foreign-key indexes, created after both tables
            // exist.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityVisit_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisit",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityVisit_ClinicId",
                table: "MP_FollowUpInfertilityVisit",
                column: "ClinicId");

            // This index is also not unique, so one medical operation may have any number of
            // visits.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityVisit_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisit",
                column: "MedicalOperationId");

            // SQL Server will not make an indexed column NOT NULL, so its index is dropped around
            // the change. Rows still holding null get 0 first, which the classification key
            // rejects unless a classification with id 0 exists.
            migrationBuilder.DropIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            // Example: a procedure row whose classification id is null becomes 0, and a row
            // holding 7 keeps 7. Once the column is NOT NULL, any later insert that writes null
            // into it fails.
            migrationBuilder.AlterColumn<int>(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // The index is recreated under the same name on the now non-nullable column, so the
            // classification foreign key still has an index to look up by.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                column: "MP_CosmeticProcedureClassificationId");

            // Restrict makes deleting a medical operation fail while any cosmetic procedure
            // follow-up still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // Deleting a medical operation now removes its cosmetic procedures along with it.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedures",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first removes the two keys that Up re-added, so it can restore them with their
            // earlier delete rules at its end.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedures");

            // Dropping each new table also removes its primary key, its three foreign keys and its
            // three indexes, so none of them is dropped separately. Neither table references the
            // other, so the two drops can run in either order.
            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertility");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityVisit");

            // Only nullability is reverted. Rows that Up changed from null to 0 keep 0, because
            // nothing here sets them back to null.
            migrationBuilder.AlterColumn<int>(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Restores Cascade, so deleting a medical operation once again deletes its cosmetic
            // procedure follow-ups.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Restores Restrict, so a medical operation that still has cosmetic procedures cannot
            // be deleted until those rows are removed.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedures",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
