using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class DoctorUserIndex : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // One doctor account per e-mail and per user name. Creating the indexes fails if
            // duplicates already exist; rows with NULL are left out by the filters.
            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_Email",
                table: "DoctorUsers",
                column: "Email",
                unique: true,
                filter: "[Email] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_UserName",
                table: "DoctorUsers",
                column: "UserName",
                unique: true,
                filter: "[UserName] IS NOT NULL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_DoctorUsers_Email",
                table: "DoctorUsers");

            migrationBuilder.DropIndex(
                name: "IX_DoctorUsers_UserName",
                table: "DoctorUsers");
        }
    }
}
