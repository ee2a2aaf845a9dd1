using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240615225329_PatientLogin")]
    public partial class PatientLogin : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolls back the PatientLogin migration by removing its three tables.
            migrationBuilder.DropTable(
                name: "PatientBundleItemTransfers");

            migrationBuilder.DropTable(
                name: "PatientRefreshTokens");

            // PatientUsers is dropped last, so any foreign key from the other two tables to it is
            // already gone when it is removed.
            migrationBuilder.DropTable(
                name: "PatientUsers");
        }
    }
}
