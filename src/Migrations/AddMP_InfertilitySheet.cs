using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AddMP_InfertilitySheet : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both new tables are dropped before any other step, so nothing that references them
            // remains while the follow-up tables are reshaped.
            migrationBuilder.DropTable(
                name: "MP_InfertilitySheet");

            migrationBuilder.DropTable(
                name: "MP_InfertilitySheetFolliculometry");

            // The foreign keys and the primary key carry the plural table name, so they are
            // dropped here and added again under the singular name after the rename.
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

            // Renaming a SQL Server table does not rename its indexes, so each index is renamed
            // separately below to match the singular name.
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

            // The key goes back on the table once it has its singular name, so the constraint name
            // and the table name match.
            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertilityVisit",
                table: "MP_FollowUpInfertilityVisit",
                column: "MP_FollowUpInfertilityVisitId");

            // Deleting a clinic branch, a clinic or a medical operation cascades to its visit
            // rows, as in the restored relations.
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

            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisit_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertilityVisit",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // The foreign key and the current primary key must go before the new key column can
            // become the primary key.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility");

            migrationBuilder.DropPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility");

            // Because this is an identity column, SQL Server numbers existing rows from 1 in steps
            // of 1, for example 1, 2, 3 for three rows. The default of 0 does not give every row
            // the same key.
            migrationBuilder.AddColumn<int>(
                name: "MP_FollowUpInfertilityId",
                table: "MP_FollowUpInfertility",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("SqlServer:Identity", "1, 1");

            migrationBuilder.AddPrimaryKey(
                name: "PK_MP_FollowUpInfertility",
                table: "MP_FollowUpInfertility",
                column: "MP_FollowUpInfertilityId");

            // This restores the index on the foreign key column that EF Core expects for the
            // relation added next.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId");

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
