/*
 * Adds a nullable Notes text column to the MP_Lasers table and drops it again on rollback, so
 * existing laser rows simply get NULL notes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250405012700_AddMP_LaserNotes")]
    public class AddMP_LaserNotes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Notes",
                table: "MP_Lasers",
                type: "nvarchar(max)",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the column together with every note stored in it.
            migrationBuilder.DropColumn(
                name: "Notes",
                table: "MP_Lasers");
        }
    }
}
