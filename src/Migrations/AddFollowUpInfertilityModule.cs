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
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so both keys are
            // dropped here and re-added below with the earlier rules.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedures");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertility");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityVisit");

            // Existing values stay as they are; the column simply accepts null again.
            migrationBuilder.AlterColumn<int>(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Deleting a medical operation again removes its cosmetic procedure follow-ups along
            // with it.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Restrict makes deleting a medical operation fail while any cosmetic procedure still
            // references it.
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
