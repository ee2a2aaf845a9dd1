/*
 * Applies an Entity Framework Core schema change to the StockTransfers table and can undo it. Up
 * makes ToClinicStockId nullable, adds the Status, Type and ToClinicId columns, indexes ToClinicId
 * and links it to Clinics, then sets Status to 2 and Type to 1 on every existing row. Down drops
 * the key and index before dropping the columns, then makes ToClinicStockId NOT NULL again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata;
using QuaviRex;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// StockTransfer Table Migration
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250614190619_StockTransferTable")]
    public partial class StockTransferTable : Migration
    {
        /// <summary>
        /// The new columns must be added before the index and foreign key that refer to them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<int>(
                name: "ToClinicStockId",
                table: "StockTransfers",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // The default of 1 fills rows that already exist when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "Status",
                table: "StockTransfers",
                type: "int",
                nullable: false,
                defaultValue: 1);

            // This column is nullable, so existing rows get NULL and still satisfy the foreign key
            // added below.
            migrationBuilder.AddColumn<int>(
                name: "ToClinicId",
                table: "StockTransfers",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "Type",
                table: "StockTransfers",
                type: "int",
                nullable: false,
                defaultValue: 1);

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ToClinicId",
                table: "StockTransfers",
                column: "ToClinicId");

            // With Restrict, a clinic that any transfer references cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_StockTransfers_Clinics_ToClinicId",
                table: "StockTransfers",
                column: "ToClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Restrict);

            // There is no WHERE clause, so this changes every row present at migration time and
            // replaces the Status default of 1 with 2.
            var sql = @"
                UPDATE StockTransfers
                SET Status = 2, Type = 1";

            migrationBuilder.Sql(sql);
        }

        /// <summary>
        /// The key and index depend on ToClinicId, so they are removed before that column is
        /// dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_StockTransfers_Clinics_ToClinicId",
                table: "StockTransfers");

            migrationBuilder.DropIndex(
                name: "IX_StockTransfers_ToClinicId",
                table: "StockTransfers");

            migrationBuilder.DropColumn(
                name: "Status",
                table: "StockTransfers");

            migrationBuilder.DropColumn(
                name: "ToClinicId",
                table: "StockTransfers");

            migrationBuilder.DropColumn(
                name: "Type",
                table: "StockTransfers");

            // A default of 0 is given because the column becomes NOT NULL again.
            migrationBuilder.AlterColumn<int>(
                name: "ToClinicStockId",
                table: "StockTransfers",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }
    }
}
