using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241213003405_PatientLoginIndex")]
    public partial class PatientLoginIndex : Migration
    {
        /// <summary>
        /// Makes a patient's email and user name unique within a clinic. The filters let any
        /// number of users have no email or user name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_Email_ClinicId",
                table: "PatientUsers",
                columns: new[] { "Email", "ClinicId" },
                unique: true,
                filter: "[Email] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_UserName_ClinicId",
                table: "PatientUsers",
                columns: new[] { "UserName", "ClinicId" },
                unique: true,
                filter: "[UserName] IS NOT NULL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_PatientUsers_Email_ClinicId",
                table: "PatientUsers");

            migrationBuilder.DropIndex(
                name: "IX_PatientUsers_UserName_ClinicId",
                table: "PatientUsers");
        }
    }
}
