/*
 * Reverses the link between branch operation balances and clinic money transactions in an EF Core
 * migration. Up removes the two foreign keys held by ClinicBranchOperationBalances, adds two
 * nullable key columns on ClinicMoneyTransactions that point back at balances, and adds a non-null
 * Paid amount to balances. Down undoes each step in reverse order, restoring the earlier keys and
 * unique filtered indexes. Within each method, constraints are dropped before their indexes and
 * columns, and columns are added before the indexes and foreign keys that use them, since a column
 * must exist before it can be indexed or constrained.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250731100631_UpdateClinicBranchOperationBalance")]
    public partial class UpdateClinicBranchOperationBalance : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the constraints and indexes go here; the FromClinicMoneyTransactionId and
            // ToClinicMoneyTransactionId columns on ClinicBranchOperationBalances stay in place,
            // and Down relies on them when it rebuilds keys over them.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_FromClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_ToClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances");

            migrationBuilder.DropIndex(
                name: "IX_ClinicBranchOperationBalances_FromClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances");

            migrationBuilder.DropIndex(
                name: "IX_ClinicBranchOperationBalances_ToClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances");

            // Both new columns are nullable, so existing transaction rows get NULL and need not
            // belong to any balance.
            migrationBuilder.AddColumn<int>(
                name: "FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                type: "int",
                nullable: true);

            // Because the column is non-null, the default of 0 is what every existing balance row
            // receives when the column is added; real is single precision, matching the float
            // property type.
            migrationBuilder.AddColumn<float>(
                name: "Paid",
                table: "ClinicBranchOperationBalances",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            // These indexes are not unique, unlike the ones dropped above, so many transactions
            // may point at the same balance through either column.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                column: "FromClinicMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                column: "ToClinicMoneyTransactionId");

            // Restrict means a balance cannot be deleted while any transaction still references it
            // through this column; the referencing rows must be cleared or moved first.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicBranchOperationBalances_FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                column: "FromClinicMoneyTransactionId",
                principalTable: "ClinicBranchOperationBalances",
                principalColumn: "ClinicBranchOperationBalanceId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicBranchOperationBalances_ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                column: "ToClinicMoneyTransactionId",
                principalTable: "ClinicBranchOperationBalances",
                principalColumn: "ClinicBranchOperationBalanceId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraints are dropped first so that the indexes and columns under them can be
            // removed.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicBranchOperationBalances_FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicBranchOperationBalances_ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_ClinicMoneyTransactions_FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_ClinicMoneyTransactions_ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            // Dropping these columns discards whatever balance links the transactions held;
            // nothing copies them back into the balance table.
            migrationBuilder.DropColumn(
                name: "FromClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropColumn(
                name: "ToClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions");

            // Any Paid amounts recorded since Up ran are lost here.
            migrationBuilder.DropColumn(
                name: "Paid",
                table: "ClinicBranchOperationBalances");

            // The index is unique with a NOT NULL filter. At most one balance may reference a
            // given transaction, while any number of balances may leave the column NULL. If two
            // balances hold the same transaction id at this point, creating the index fails.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_FromClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "FromClinicMoneyTransactionId",
                unique: true,
                filter: "[FromClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_ToClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "ToClinicMoneyTransactionId",
                unique: true,
                filter: "[ToClinicMoneyTransactionId] IS NOT NULL");

            // The key is rebuilt with Restrict, so a transaction referenced by a balance cannot be
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_FromClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "FromClinicMoneyTransactionId",
                principalTable: "ClinicMoneyTransactions",
                principalColumn: "ClinicMoneyTransactionId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_ToClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "ToClinicMoneyTransactionId",
                principalTable: "ClinicMoneyTransactions",
                principalColumn: "ClinicMoneyTransactionId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
