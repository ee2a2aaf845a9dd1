using QuaviRex;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250508143409_ThirdPartyDoctor2")]
    public partial class ThirdPartyDoctor2 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key must go first, because SQL Server will not drop
            // MP_CosmeticProcedureClassifications while MP_CosmeticProcedures still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_CosmeticProcedures_MP_CosmeticProcedureClassifications_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            migrationBuilder.DropTable(
                name: "ClinicUserMedicalSpecialities");

            migrationBuilder.DropTable(
                name: "MedicalOperationClinicBranchLogs");

            migrationBuilder.DropTable(
                name: "MP_CosmeticProcedureClassifications");

            // The index is on MP_CosmeticProcedureClassificationId, so it has to be dropped before
            // that column can be dropped.
            migrationBuilder.DropIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            migrationBuilder.DropColumn(
                name: "Date",
                table: "MP_CosmeticProcedures");

            migrationBuilder.DropColumn(
                name: "MP_CosmeticProcedureClassificationId",
                table: "MP_CosmeticProcedures");

            // The column is non-nullable, so existing rows are filled with 0. The dropped
            // classification links are not carried over into ClassificationId.
            migrationBuilder.AddColumn<int>(
                name: "ClassificationId",
                table: "MP_CosmeticProcedures",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }
    }
}
