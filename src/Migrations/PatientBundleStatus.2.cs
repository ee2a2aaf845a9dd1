using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250522210641_PatientBundleStatus")]
    public partial class PatientBundleStatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a non-null column needs a default so existing rows can be filled; every
            // current package starts at status 1, and the same default applies to later inserts
            // that omit the column.
            migrationBuilder.AddColumn<int>(
                name: "SessionStatus",
                table: "PatientBundles",
                type: "int",
                nullable: false,
                defaultValue: 1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column and every stored status with it.
            migrationBuilder.DropColumn(
                name: "SessionStatus",
                table: "PatientBundles");
        }
    }
}
