using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class UpdataSurname : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first because SQL Server will not drop the CompanyId and
            // OccupationId columns or their indexes while a constraint still references them.
            migrationBuilder.DropForeignKey(
                name: "FK_Patients_Companies_CompanyId",
                table: "Patients");

            migrationBuilder.DropForeignKey(
                name: "FK_Patients_Occupations_OccupationId",
                table: "Patients");

            // The surname audit keys point at ClinicUsers here and are dropped so the same columns
            // can be re-linked to Mangers at the end.
            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_ClinicUsers_CreatedId",
                table: "Surnames");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_ClinicUsers_ModifiedId",
                table: "Surnames");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_Clinics_ClinicId",
                table: "Surnames");

            migrationBuilder.DropTable(
                name: "PatientBundleItemTransferConsuming");

            // The indexes are dropped before their columns, since SQL Server refuses to drop a
            // column that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_Surnames_ClinicId",
                table: "Surnames");

            migrationBuilder.DropIndex(
                name: "IX_Surnames_Code_ClinicId",
                table: "Surnames");

            migrationBuilder.DropIndex(
                name: "IX_Patients_CompanyId",
                table: "Patients");

            migrationBuilder.DropIndex(
                name: "IX_Patients_OccupationId",
                table: "Patients");

            migrationBuilder.DropColumn(
                name: "ClinicId",
                table: "Surnames");

            migrationBuilder.DropColumn(
                name: "Code",
                table: "Surnames");

            migrationBuilder.DropColumn(
                name: "CompanyId",
                table: "Patients");

            migrationBuilder.DropColumn(
                name: "OccupationId",
                table: "Patients");

            // Dropping Name discards its data, and the Text column added below starts empty, so
            // company and occupation names are not carried back.
            migrationBuilder.DropColumn(
                name: "Name",
                table: "Occupations");

            migrationBuilder.DropColumn(
                name: "Name",
                table: "Companies");

            // The rename keeps existing surname text, which becomes the NameEn value.
            migrationBuilder.RenameColumn(
                name: "Name",
                table: "Surnames",
                newName: "NameEn");

            // Adding a non-null column to a table that already has rows needs a default, so every
            // existing surname gets an empty NameAr.
            migrationBuilder.AddColumn<string>(
                name: "NameAr",
                table: "Surnames",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Text",
                table: "Occupations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Text",
                table: "Companies",
                type: "nvarchar(max)",
                nullable: true);

            // Restrict blocks deleting a manager while any surname still names it as creator or
            // modifier.
            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_Mangers_CreatedId",
                table: "Surnames",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_Mangers_ModifiedId",
                table: "Surnames",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
