/*
 * Adds a nullable integer CompanyId column to SalesBills, indexes it, and links it by foreign key
 * to Companies.CompanyId. Down undoes these three steps in reverse order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260604183217_AddSalesBillCompanyId")]
    public partial class AddSalesBillCompanyId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing SalesBills rows simply get null here rather than needing a
            // default company.
            migrationBuilder.AddColumn<int>(
                name: "CompanyId",
                table: "SalesBills",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_CompanyId",
                table: "SalesBills",
                column: "CompanyId");

            // Restrict makes the database refuse to delete a Companies row while any SalesBills
            // row still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_SalesBills_Companies_CompanyId",
                table: "SalesBills",
                column: "CompanyId",
                principalTable: "Companies",
                principalColumn: "CompanyId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key goes first because the column cannot be dropped while a constraint still
            // references it.
            migrationBuilder.DropForeignKey(
                name: "FK_SalesBills_Companies_CompanyId",
                table: "SalesBills");

            migrationBuilder.DropIndex(
                name: "IX_SalesBills_CompanyId",
                table: "SalesBills");

            migrationBuilder.DropColumn(
                name: "CompanyId",
                table: "SalesBills");
        }
    }
}
