#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class VitalSignSheetVesion1 : Migration
    {
        /// <summary>
        /// Reverts this migration's schema change. Foreign keys are dropped before they are
        /// re-added under the same names, since a constraint name must be unused when it is
        /// created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropTable(
                name: "BloodGlucoses");

            migrationBuilder.DropTable(
                name: "FluidsBalances");

            migrationBuilder.DropTable(
                name: "VitalSignsIntervals");

            // Making MedicalAnalysisId non-nullable fails on existing rows unless the NULLs are
            // first replaced; defaultValue 0 fills only the column default. A row whose value
            // becomes 0 also fails if a foreign key to an Id that has no row 0 is present.
            migrationBuilder.AlterColumn<int>(
                name: "MedicalAnalysisId",
                table: "MedicalOperationMedicines",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // Deleting a doctor cascades to the admission sheets that doctor created. ModifiedId
            // has no cascade, which avoids multiple cascade paths from DoctorUsers, and SQL Server
            // rejects those.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationAdmissionSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationAdmissionSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id");

            // Same cascade rule as for admission sheets: a sheet goes with its creator, while
            // deleting its last modifier is blocked while the sheet refers to that doctor.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                table: "MedicalOperationInternalSheets",
                column: "CreatedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                table: "MedicalOperationInternalSheets",
                column: "ModifiedId",
                principalTable: "DoctorUsers",
                principalColumn: "Id");
        }
    }
}
