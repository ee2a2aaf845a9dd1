/*
 * Adds five non-null columns to OperationRecords and fills them from each row's existing Cost,
 * Count and Discount. Up creates the columns first so the SQL that follows can write to them, and
 * Down drops the same five columns again.
 */
using QuaviRex;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250323222359_RefactorOperationRecordDiscount")]
    public partial class RefactorOperationRecordDiscount : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every added column is non-null, so existing rows get the default (0 or false) until
            // the script below overwrites them.
            migrationBuilder.AddColumn<float>(
                name: "FinalTotal",
                table: "OperationRecords",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            // The backfill script never sets this flag, so every existing row keeps false.
            migrationBuilder.AddColumn<bool>(
                name: "IsPercentge",
                table: "OperationRecords",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<float>(
                name: "ItemDiscountPercentage",
                table: "OperationRecords",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "ItemDiscountValue",
                table: "OperationRecords",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "TotalCost",
                table: "OperationRecords",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            // Handle zero count.
            string updateScript =
                @"
                UPDATE OperationRecords SET [Count] = 1 WHERE [Count] = 0

                UPDATE OperationRecords
                SET FinalTotal = (Cost * Count) - Discount, 
	                TotalCost = (Cost * Count),
	                ItemDiscountValue = Discount / Count,
	                ItemDiscountPercentage = Discount * 100 / (Cost * Count)
                WHERE Cost != 0
                ";

            // Runs after the AddColumn steps. Its first statement turns Count 0 into 1, so the
            // second statement never divides by a zero Count, and rows with Cost 0 keep their zero
            // defaults. For example, Cost 10, Count 3 and Discount 6 give TotalCost 30, FinalTotal
            // 24, ItemDiscountValue 2 and ItemDiscountPercentage 20.
            migrationBuilder.Sql(updateScript);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the columns are dropped; Count values that Up changed from 0 to 1 stay as they
            // are.
            migrationBuilder.DropColumn(
                name: "FinalTotal",
                table: "OperationRecords");

            migrationBuilder.DropColumn(
                name: "IsPercentge",
                table: "OperationRecords");

            migrationBuilder.DropColumn(
                name: "ItemDiscountPercentage",
                table: "OperationRecords");

            migrationBuilder.DropColumn(
                name: "ItemDiscountValue",
                table: "OperationRecords");

            migrationBuilder.DropColumn(
                name: "TotalCost",
                table: "OperationRecords");
        }
    }
}
