/*
 * An Entity Framework Core migration for SQL Server that reshapes the infertility follow-up tables
 * and adds two infertility sheet tables. Up rekeys MP_FollowUpInfertility on MedicalOperationId,
 * dropping its identity column. It renames the visit table to a plural name, rebuilding its keys,
 * and the operation key now uses Restrict. It then creates a folliculometry table with many rows
 * per operation and a sheet table with at most one row per operation, plus their indexes. Down
 * undoes these steps in reverse order, so any change to one method must be mirrored in the other.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260316151722_AddMP_InfertilitySheet")]
    public partial class AddMP_InfertilitySheet : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MedicalOperationId becomes the key of MP_FollowUpInfertility. The foreign key, its
            // index and the identity key go first, then the identity column itself.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility");

            // Once MedicalOperationId becomes the primary key, the key brings its own index on
            // that column, so this separate index would only duplicate it. Down creates it again
            // when the column stops being the key.
            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId",
                table: "MP_FollowUpInfertility");

            // The old key constraint depends on the identity column, and SQL Server will not drop
            // a column that a constraint still uses. So the key has to go before the column.
            migrationBuilder.DropPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility");

            // The identity values are lost here, and each row is afterwards identified only by its
            // MedicalOperationId. Down adds a fresh identity column and does not bring these
            // numbers back.
            migrationBuilder.DropColumn(
                name: "MP_FollowUpInfertilityId",
                table: "MP_FollowUpInfertility");

            // Adding the key fails if two follow-ups share one medical operation.
            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId");

            // Still Cascade here, as FixMP_FollowUpInfertilitySnapshot's Down restores it;
            // FixShadowProperty later re-adds this key without a cascade.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // The keys carry the table name, so they are dropped before the rename and added again
            // under the plural name after it.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_ClinicBranches_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisit");

            // Like the other constraints on this table, the clinic key is named after the singular
            // table, so it is dropped and later re-added under the plural name.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_Clinics_ClinicId",
                table: "MP_FollowUpInfertilityVisit");

            // This key is not only renamed: it comes back on the renamed table with Restrict,
            // where it had Cascade before.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisit");

            // The primary key name also embeds the table name, so it follows the same
            // drop-and-re-add pattern as the foreign keys.
            migrationBuilder.DropPrimaryKey(
                name: "PK_MP_FollowUpInfertilityVisit",
                table: "MP_FollowUpInfertilityVisit");

            // On SQL Server the rename keeps the table's rows and its indexes, but the indexes
            // keep their old singular names, which is why the three renames below are needed.
            migrationBuilder.RenameTable(
                name: "MP_FollowUpInfertilityVisit",
                newName: "MP_FollowUpInfertilityVisits");

            // Renaming keeps each index name in the IX_table_column form the model expects, so
            // later migrations that refer to these indexes by name can still find them.
            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisit_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisits",
                newName: "IX_MP_FollowUpInfertilityVisits_MedicalOperationId");

            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisit_ClinicId",
                table: "MP_FollowUpInfertilityVisits",
                newName: "IX_MP_FollowUpInfertilityVisits_ClinicId");

            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisit_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisits",
                newName: "IX_MP_FollowUpInfertilityVisits_ClinicBranchId");

            // The key stays on the same MP_FollowUpInfertilityVisitId column; only the constraint
            // name changes to match the plural table.
            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertilityVisits",
                table: "MP_FollowUpInfertilityVisits",
                column: "MP_FollowUpInfertilityVisitId");

            // The clinic branch and clinic keys keep Cascade, so deleting a branch or clinic still
            // removes its visits as before.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_ClinicBranches_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisits",
                column: "ClinicBranchId",
                principalTable: "ClinicBranches",
                principalColumn: "ClinicBranchId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_Clinics_ClinicId",
                table: "MP_FollowUpInfertilityVisits",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Cascade);

            // Restrict: a medical operation cannot be deleted while it still has visits.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisits",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // Holds many folliculometry rows per medical operation, each with its own identity key
            // that starts at 1 and grows by 1. SizeOfFollicles is decimal(18,2), so it keeps two
            // digits after the point and at most sixteen before it, up to 9999999999999999.99.
            // Code, ClinicId, ClinicBranchId and the Created columns are required, while the
            // Modified columns stay null until a row is changed.
            migrationBuilder.CreateTable(
                name: "MP_InfertilitySheetFolliculometry",
                columns: table => new
                {
                    MP_InfertilitySheetFolliculometryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LMP = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Drugs = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NumberOfFollicles = table.Column<int>(type: "int", nullable: true),
                    SizeOfFollicles = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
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
                    // The generated identity column is the key, so one operation can have any
                    // number of rows here.
                    table.PrimaryKey("PK_MP_InfertilitySheetFolliculometry", x => x.MP_InfertilitySheetFolliculometryId);
                    // Cascade means deleting a clinic branch also deletes the folliculometry rows
                    // that belong to it.
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheetFolliculometry_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheetFolliculometry_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // With Restrict, a medical operation that still has folliculometry rows cannot
                    // be deleted. Those rows have to be removed first.
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheetFolliculometry_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // One sheet per medical operation: the operation id is the key and is never generated.
            migrationBuilder.CreateTable(
                name: "MP_InfertilitySheet",
                columns: table => new
                {
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Lady = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Husband = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MarriageDuration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Age = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MedicalHistory = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SurgicalHistory = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GPA = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LMP = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Sex = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NVD = table.Column<int>(type: "int", nullable: true),
                    CS = table.Column<int>(type: "int", nullable: true),
                    MaleOccupation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FemaleOccupation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MaleSpecialHabits = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FemaleSpecialHabits = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MalePreviousMarriage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FemalePreviousMarriage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SemenAnalysis1 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SemenAnalysis2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Others = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Ultrasound = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HSG = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Laparoscopy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Hysteroscopy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IVFProtocols = table.Column<string>(type: "nvarchar(max)", nullable: true),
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
                    // Because the key is the operation id, a second sheet for the same operation
                    // fails with a key violation. The relation is therefore one operation to at
                    // most one sheet, and the caller must supply the id.
                    table.PrimaryKey("PK_MP_InfertilitySheet", x => x.MedicalOperationId);
                    // Branch and clinic deletions cascade to the sheet, the same as for the
                    // folliculometry table.
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheet_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheet_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // This foreign key uses the same column as the primary key, so the key's index
                    // already covers it. That is why only two indexes are created for this table
                    // below.
                    table.ForeignKey(
                        name: "FK_MP_InfertilitySheet_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // One index is created for each foreign key column of the folliculometry table, giving
            // three in all; the operation index serves lookups of all rows for one operation.
            migrationBuilder.CreateIndex(
                name: "IX_MP_InfertilitySheetFolliculometry_ClinicBranchId",
                table: "MP_InfertilitySheetFolliculometry",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_InfertilitySheetFolliculometry_ClinicId",
                table: "MP_InfertilitySheetFolliculometry",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_InfertilitySheetFolliculometry_MedicalOperationId",
                table: "MP_InfertilitySheetFolliculometry",
                column: "MedicalOperationId");

            // The sheet table needs indexes only for its branch and clinic columns.
            migrationBuilder.CreateIndex(
                name: "IX_MP_InfertilitySheet_ClinicBranchId",
                table: "MP_InfertilitySheet",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_InfertilitySheet_ClinicId",
                table: "MP_InfertilitySheet",
                column: "ClinicId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the two new tables first, which deletes every sheet and folliculometry
            // row along with their keys and indexes.
            migrationBuilder.DropTable(
                name: "MP_InfertilitySheet");

            migrationBuilder.DropTable(
                name: "MP_InfertilitySheetFolliculometry");

            // The visit table is then reverted the same way it was renamed: its keys are dropped,
            // the table and indexes get their singular names back, and the keys are re-added.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_ClinicBranches_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_Clinics_ClinicId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropPrimaryKey(
                name: "PK_MP_FollowUpInfertilityVisits",
                table: "MP_FollowUpInfertilityVisits");

            // As in Up, the three indexes keep their plural names through the table rename until
            // the renames that follow change them back.
            migrationBuilder.RenameTable(
                name: "MP_FollowUpInfertilityVisits",
                newName: "MP_FollowUpInfertilityVisit");

            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisits_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisit",
                newName: "IX_MP_FollowUpInfertilityVisit_MedicalOperationId");

            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisits_ClinicId",
                table: "MP_FollowUpInfertilityVisit",
                newName: "IX_MP_FollowUpInfertilityVisit_ClinicId");

            migrationBuilder.RenameIndex(
                name: "IX_MP_FollowUpInfertilityVisits_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisit",
                newName: "IX_MP_FollowUpInfertilityVisit_ClinicBranchId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertilityVisit",
                table: "MP_FollowUpInfertilityVisit",
                column: "MP_FollowUpInfertilityVisitId");

            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_ClinicBranches_ClinicBranchId",
                table: "MP_FollowUpInfertilityVisit",
                column: "ClinicBranchId",
                principalTable: "ClinicBranches",
                principalColumn: "ClinicBranchId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_Clinics_ClinicId",
                table: "MP_FollowUpInfertilityVisit",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Cascade);

            // Cascade is restored here, so after Down, deleting a medical operation deletes its
            // visits again.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisit",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Restoring the identity key on MP_FollowUpInfertility reverses Up's steps: the
            // foreign key and the operation-id key are dropped, then the identity column, key,
            // index and foreign key are added back.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility");

            migrationBuilder.DropPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility");

            // SQL Server fills the new identity column for existing rows with fresh numbers from 1
            // upward. The ids that existed before Up are not recovered.
            migrationBuilder.AddColumn<int>(
                name: "MP_FollowUpInfertilityId",
                table: "MP_FollowUpInfertility",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("SqlServer:Identity", "1, 1");

            // The key can move only after the new column holds a value for every row.
            // MedicalOperationId then becomes an ordinary column, so several follow-ups per
            // operation are allowed again.
            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility",
                column: "MP_FollowUpInfertilityId");

            // Without the primary key on MedicalOperationId the column no longer has an index, so
            // the one dropped in Up is created again.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId");

            // Cascade matches the key as it stood before Up, so deleting an operation again
            // removes its follow-ups.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
