using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241211210213_BundleParent")]
    public partial class BundleParent : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "ParentId",
                table: "Bundles",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Bundles_ParentId",
                table: "Bundles",
                column: "ParentId");

            migrationBuilder.AddForeignKey(
                name: "FK_Bundles_Bundles_ParentId",
                table: "Bundles",
                column: "ParentId",
                principalTable: "Bundles",
                principalColumn: "BundleId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Bundles_Bundles_ParentId",
                table: "Bundles");

            migrationBuilder.DropIndex(
                name: "IX_Bundles_ParentId",
                table: "Bundles");

            migrationBuilder.DropColumn(
                name: "ParentId",
                table: "Bundles");
        }
    }
}
