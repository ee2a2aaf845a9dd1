using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class ProductionServer : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SalesBillItems is dropped before SalesBills because its rows may reference bills;
            // dropping the parent first could fail on a foreign key.
            migrationBuilder.DropTable(
                name: "SalesBillItems");

            migrationBuilder.DropTable(
                name: "SalesBills");

            // The index covers Barcode, so it must go before the column can be dropped.
            migrationBuilder.DropIndex(
                name: "IX_Drugs_Barcode_ClinicId",
                table: "Drugs");

            migrationBuilder.DropColumn(
                name: "Barcode",
                table: "Drugs");
        }
    }
}
