/*
 * An Entity Framework Core migration that creates the table recording money balance operations
 * between two clinic branches of the same clinic. Each row links a source and a destination
 * branch, exactly one operation record receipt, and optionally one money transaction on each side,
 * plus created and modified audit users. Up builds the columns, primary key, eight foreign keys
 * and eight indexes. Down removes the whole table again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250719190944_ClinicBranchOperationBalances")]
    public partial class ClinicBranchOperationBalances : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ClinicBranchOperationBalanceId is an SQL Server identity starting at 1 and stepping
            // by 1. IsConfirm is an int column, not a bit, so the schema accepts any integer
            // there. Amount is single-precision real, which holds about seven significant digits:
            // a value such as 123456.78 is rounded when stored.
            migrationBuilder.CreateTable(
                name: "ClinicBranchOperationBalances",
                columns: table => new
                {
                    ClinicBranchOperationBalanceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FromClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    ToClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    IsConfirm = table.Column<int>(type: "int", nullable: false),
                    FromClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ToClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Amount = table.Column<float>(type: "real", nullable: false),
                    IsCanceled = table.Column<bool>(type: "bit", nullable: false),
                    OperationRecordReceiptId = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Created = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Modified = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The generated identity column alone is the primary key.
                    table.PrimaryKey("PK_ClinicBranchOperationBalances", x => x.ClinicBranchOperationBalanceId);
                    // Both branch columns point at ClinicBranches with Restrict, so a branch
                    // cannot be deleted while any row names it as source or destination.
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicBranches_FromClinicBranchId",
                        column: x => x.FromClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicBranches_ToClinicBranchId",
                        column: x => x.ToClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // The two transaction columns are nullable; a null value is not checked
                    // against ClinicMoneyTransactions, and Restrict blocks deleting a transaction
                    // that a row still references.
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_FromClinicMoneyTransactionId",
                        column: x => x.FromClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicMoneyTransactions_ToClinicMoneyTransactionId",
                        column: x => x.ToClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // CreatedId is required, so every row needs an existing clinic user as
                    // creator, while ModifiedId below may stay null until the row is changed.
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // This is the only cascading key: deleting a clinic deletes its balance rows,
                    // which succeeds only if nothing else restricts those rows.
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Together with the unique index on OperationRecordReceiptId further down,
                    // this makes each receipt belong to at most one balance row, and Restrict
                    // keeps that receipt from being deleted first.
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperationBalances_OperationRecordReceipts_OperationRecordReceiptId",
                        column: x => x.OperationRecordReceiptId,
                        principalTable: "OperationRecordReceipts",
                        principalColumn: "OperationRecordReceiptId",
                        onDelete: ReferentialAction.Restrict);
                });

            // The plain indexes on ClinicId, CreatedId, ModifiedId and the two branch columns are
            // non-unique, so many rows may share a clinic, user or branch.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_ClinicId",
                table: "ClinicBranchOperationBalances",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_CreatedId",
                table: "ClinicBranchOperationBalances",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_FromClinicBranchId",
                table: "ClinicBranchOperationBalances",
                column: "FromClinicBranchId");

            // The unique index is filtered to non-null values, so any number of rows can leave
            // this column empty, but a given transaction id may appear in it only once. It is
            // separate from the destination index, so the schema alone still lets one id appear
            // once here and once as ToClinicMoneyTransactionId.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_FromClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "FromClinicMoneyTransactionId",
                unique: true,
                filter: "[FromClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_ModifiedId",
                table: "ClinicBranchOperationBalances",
                column: "ModifiedId");

            // Unique without a filter, since the column is not nullable: every row needs its own
            // receipt id.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_OperationRecordReceiptId",
                table: "ClinicBranchOperationBalances",
                column: "OperationRecordReceiptId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_ToClinicBranchId",
                table: "ClinicBranchOperationBalances",
                column: "ToClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperationBalances_ToClinicMoneyTransactionId",
                table: "ClinicBranchOperationBalances",
                column: "ToClinicMoneyTransactionId",
                unique: true,
                filter: "[ToClinicMoneyTransactionId] IS NOT NULL");
        }

        /// <summary>
        /// Reverses Up by dropping the table and nothing else.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its key constraints and indexes, so they need no
            // separate drop calls.
            migrationBuilder.DropTable("ClinicBranchOperationBalances");
        }
    }
}
