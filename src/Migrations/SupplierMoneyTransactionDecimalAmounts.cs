/*
 * Moves the In and Out columns of SupplierMoneyTransactions between real and decimal(18, 2). Down
 * reverses Up one column at a time. The attributes bind the migration to HealthyPlusContext and
 * give the id that EF sorts migrations by, so it runs after every migration with an earlier id.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Supplier ledger amounts become decimal(18, 2); stored amounts are rounded to two places.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20261213214110_SupplierMoneyTransactionDecimalAmounts")]
    public class SupplierMoneyTransactionDecimalAmounts : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both sides are NOT NULL, so existing rows need no default. A stored real too large
            // for 16 integer digits makes this ALTER fail rather than truncate.
            migrationBuilder.AlterColumn<decimal>(
                name: "Out",
                table: "SupplierMoneyTransactions",
                type: "decimal(18,2)",
                nullable: false,
                oldClrType: typeof(float),
                oldType: "real");

            // In gets the same change as Out. Each AlterColumn is its own operation, so either one
            // can be removed without touching the other.
            migrationBuilder.AlterColumn<decimal>(
                name: "In",
                table: "SupplierMoneyTransactions",
                type: "decimal(18,2)",
                nullable: false,
                oldClrType: typeof(float),
                oldType: "real");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Going back to real keeps only about seven significant digits, so a stored 123456.78
            // comes back as 123456.78125.
            migrationBuilder.AlterColumn<float>(
                name: "Out",
                table: "SupplierMoneyTransactions",
                type: "real",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(18,2)");

            // Down changes In in the same way as Out, so both columns return to real.
            migrationBuilder.AlterColumn<float>(
                name: "In",
                table: "SupplierMoneyTransactions",
                type: "real",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(18,2)");
        }
    }
}
