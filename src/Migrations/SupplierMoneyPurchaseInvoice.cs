/*
 * Adds an optional link from supplier money transactions to returned purchase invoices, and Down
 * undoes each step in reverse order so the schema returns to its earlier shape.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250225150013_SupplierMoneyPurchaseInvoice")]
    public partial class SupplierMoneyPurchaseInvoice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing transaction rows need no default value and
            // transactions without a returned invoice can keep it empty.
            migrationBuilder.AddColumn<int>(
                name: "ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                type: "int",
                nullable: true);

            // The index on the new column supports lookups and joins from transactions to their
            // returned invoice.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                column: "ReturnedPurchaseInvoiceId");

            migrationBuilder.AddForeignKey(
                name: "FK_SupplierMoneyTransactions_ReturnedPurchaseInvoices_ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                column: "ReturnedPurchaseInvoiceId",
                principalTable: "ReturnedPurchaseInvoices",
                principalColumn: "ReturnedPurchaseInvoiceId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key depends on the column, so it is dropped first; dropping the column
            // before it would fail.
            migrationBuilder.DropForeignKey(
                name: "FK_SupplierMoneyTransactions_ReturnedPurchaseInvoices_ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_SupplierMoneyTransactions_ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions");

            // Dropping the column discards any stored links to returned invoices.
            migrationBuilder.DropColumn(
                name: "ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions");
        }
    }
}
