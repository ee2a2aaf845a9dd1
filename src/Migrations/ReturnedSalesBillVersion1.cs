#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class ReturnedSalesBillVersion1 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Line items go first, so any foreign key they hold to ReturnedSalesBills is gone
            // before that table is dropped.
            migrationBuilder.DropTable(
                name: "ReturnedSalesBillItems");

            migrationBuilder.DropTable(
                name: "ReturnedSalesBills");

            // Making OperationId nullable again keeps every existing value.
            migrationBuilder.AlterColumn<int>(
                name: "OperationId",
                table: "OperationDrugs",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}
