using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250219171515_ReturnedSalesBillVersion1")]
    public partial class ReturnedSalesBillVersion1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every foreign key touching these two tables goes first. SQL Server will not drop a
            // primary key that a constraint still uses, nor change the type of a key column. The
            // relations are rebuilt at the end of this method.
            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBill_SalesBill_SaleBillId",
                table: "ReturnedSalesBill");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBill_SalesBillVersion_SalesBillVersionId",
                table: "ReturnedSalesBill");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBillItem_ReturnedSalesBill_ReturnedSalesBillId",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillItem_SalesBillItemId",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillVersionItem_SaleBillVersionId",
                table: "ReturnedSalesBillItem");

            // The primary keys are dropped before the Id columns change type, because SQL Server
            // refuses to alter a column that belongs to a primary key.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ReturnedSalesBillItem",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ReturnedSalesBill",
                table: "ReturnedSalesBill");

            // A float-to-int conversion cuts off the fraction, so a stored quantity of 2.7 becomes
            // 2. Whole-number data passes through unchanged.
            migrationBuilder.AlterColumn<int>(
                name: "Quantity",
                table: "ReturnedSalesBillItem",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "float");

            // The same conversion rule as Quantity applies: 12.5 becomes 12.
            migrationBuilder.AlterColumn<int>(
                name: "PackSize",
                table: "ReturnedSalesBillItem",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "float");

            // The Id changes from uniqueidentifier to an int identity that starts at 1 and steps
            // by 1. Guid values have no numeric form, so existing ids do not map to the new
            // numbers.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "ReturnedSalesBillItem",
                type: "int",
                nullable: false,
                oldClrType: typeof(Guid),
                oldType: "uniqueidentifier")
                .Annotation("SqlServer:Identity", "1, 1");

            // Converting nchar(1) to tinyint only works for a character that reads as a number
            // from 0 to 255, such as '3' becoming 3. A letter makes the conversion fail.
            migrationBuilder.AlterColumn<byte>(
                name: "ItemType",
                table: "ReturnedSalesBillItem",
                type: "tinyint",
                nullable: false,
                oldClrType: typeof(char),
                oldType: "nchar(1)",
                oldFixedLength: true);

            // This column belongs to SalesBillVersion, not to the returned-bill tables. Float
            // values lose their fraction and must fit in 0 to 255.
            migrationBuilder.AlterColumn<byte>(
                name: "BillVersionStatus",
                table: "SalesBillVersion",
                type: "tinyint",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "float");

            // The same identity change as the item Id, applied to the bill table.
            migrationBuilder.AlterColumn<int>(
                name: "Id",
                table: "ReturnedSalesBill",
                type: "int",
                nullable: false,
                oldClrType: typeof(Guid),
                oldType: "uniqueidentifier")
                .Annotation("SqlServer:Identity", "1, 1");

            // Existing rows are filled with 0. Because No leads the new primary key, old rows stay
            // unique only while their SaleBillId and SalesBillVersionId pair differs.
            migrationBuilder.AddColumn<int>(
                name: "No",
                table: "ReturnedSalesBill",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Existing rows get 0 here. The foreign key added below has to find a matching item
            // for every stored value.
            migrationBuilder.AddColumn<int>(
                name: "ReturnedSalesBillItemId",
                table: "ReturnedSalesBill",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The item key pairs the parent bill id with the identity Id, so this key is unique
            // per parent bill row.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ReturnedSalesBillItem",
                table: "ReturnedSalesBillItem",
                columns: new[] { "ReturnedSalesBillId", "Id" });

            // The bill is identified by its number together with the sale bill and version it
            // returns. The identity Id is not part of this key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ReturnedSalesBill",
                table: "ReturnedSalesBill",
                columns: new[] { "No", "SaleBillId", "SalesBillVersionId" });

            // A separate index on No lets lookups by bill number alone use it directly.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBill_No",
                table: "ReturnedSalesBill",
                column: "No");

            // This index supports joins and cascade deletes coming from ReturnedSalesBillItem.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBill_ReturnedSalesBillItemId",
                table: "ReturnedSalesBill",
                column: "ReturnedSalesBillItemId");

            // Cascade means deleting an item row also deletes the bill rows that point at it.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBill_ReturnedSalesBillItem_ReturnedSalesBillItemId",
                table: "ReturnedSalesBill",
                columns: new[] { "ReturnedSalesBillItemId" },
                principalTable: "ReturnedSalesBillItem",
                principalColumns: new[] { "ReturnedSalesBillId", "Id" },
                onDelete: ReferentialAction.Cascade);

            // Restrict blocks deleting a sale bill while a returned bill still refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBill_SalesBill_SaleBillId",
                table: "ReturnedSalesBill",
                column: "SaleBillId",
                principalTable: "SalesBill",
                principalColumn: "SaleBillId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBill_SalesBillVersion_SalesBillVersionId",
                table: "ReturnedSalesBill",
                column: "SalesBillVersionId",
                principalTable: "SalesBillVersion",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This recreates the link dropped at the top of Up, with the same definition.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillItem_SalesBillItemId",
                table: "ReturnedSalesBillItem",
                columns: new[] { "SalesBillItemId" },
                principalTable: "SalesBillItem",
                principalColumns: new[] { "SaleBillId", "Id" },
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillVersionItem_SaleBillVersionId",
                table: "ReturnedSalesBillItem",
                columns: new[] { "SaleBillVersionId" },
                principalTable: "SalesBillVersionItem",
                principalColumns: new[] { "SaleBillVersionId", "Id" },
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up. Constraints go first so that keys, indexes and columns can then be
            // dropped or retyped.
            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBill_ReturnedSalesBillItem_ReturnedSalesBillItemId",
                table: "ReturnedSalesBill");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBill_SalesBill_SaleBillId",
                table: "ReturnedSalesBill");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBill_SalesBillVersion_SalesBillVersionId",
                table: "ReturnedSalesBill");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillItem_SalesBillItemId",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillVersionItem_SaleBillVersionId",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ReturnedSalesBillItem",
                table: "ReturnedSalesBillItem");

            migrationBuilder.DropPrimaryKey(
                name: "PK_ReturnedSalesBill",
                table: "ReturnedSalesBill");

            // The indexes must go before their columns, because SQL Server will not drop a column
            // that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_ReturnedSalesBill_No",
                table: "ReturnedSalesBill");

            migrationBuilder.DropIndex(
                name: "IX_ReturnedSalesBill_ReturnedSalesBillItemId",
                table: "ReturnedSalesBill");

            // Dropping No and ReturnedSalesBillItemId discards their values; they cannot be
            // recovered by running Up again.
            migrationBuilder.DropColumn(
                name: "No",
                table: "ReturnedSalesBill");

            migrationBuilder.DropColumn(
                name: "ReturnedSalesBillItemId",
                table: "ReturnedSalesBill");

            // Widening int to float keeps every value exactly. Fractions removed by Up do not come
            // back.
            migrationBuilder.AlterColumn<double>(
                name: "Quantity",
                table: "ReturnedSalesBillItem",
                type: "float",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<double>(
                name: "PackSize",
                table: "ReturnedSalesBillItem",
                type: "float",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            // The identity is removed and the type goes back to uniqueidentifier. The stored int
            // values have no Guid form.
            migrationBuilder.AlterColumn<Guid>(
                name: "Id",
                table: "ReturnedSalesBillItem",
                type: "uniqueidentifier",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("SqlServer:Identity", "1, 1");

            // The reverse of the ItemType change: 3 becomes '3'. Only values 0 to 9 fit back into
            // a single character.
            migrationBuilder.AlterColumn<char>(
                name: "ItemType",
                table: "ReturnedSalesBillItem",
                type: "nchar(1)",
                fixedLength: true,
                maxLength: 1,
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint");

            migrationBuilder.AlterColumn<double>(
                name: "BillVersionStatus",
                table: "SalesBillVersion",
                type: "float",
                nullable: false,
                oldClrType: typeof(byte),
                oldType: "tinyint");

            migrationBuilder.AlterColumn<Guid>(
                name: "Id",
                table: "ReturnedSalesBill",
                type: "uniqueidentifier",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int")
                .OldAnnotation("SqlServer:Identity", "1, 1");

            // The single-column keys are restored before the relation that points at
            // ReturnedSalesBill.Id is added back.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ReturnedSalesBillItem",
                table: "ReturnedSalesBillItem",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_ReturnedSalesBill",
                table: "ReturnedSalesBill",
                column: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBill_SalesBill_SaleBillId",
                table: "ReturnedSalesBill",
                column: "SaleBillId",
                principalTable: "SalesBill",
                principalColumn: "SaleBillId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBill_SalesBillVersion_SalesBillVersionId",
                table: "ReturnedSalesBill",
                column: "SalesBillVersionId",
                principalTable: "SalesBillVersion",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // This relation exists only in the old shape. Up drops it, and Up's bill-to-item link
            // takes the opposite direction.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBillItem_ReturnedSalesBill_ReturnedSalesBillId",
                table: "ReturnedSalesBillItem",
                column: "ReturnedSalesBillId",
                principalTable: "ReturnedSalesBill",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillItem_SalesBillItemId",
                table: "ReturnedSalesBillItem",
                columns: new[] { "SalesBillItemId" },
                principalTable: "SalesBillItem",
                principalColumns: new[] { "SaleBillId", "Id" },
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedSalesBillItem_SalesBillVersionItem_SaleBillVersionId",
                table: "ReturnedSalesBillItem",
                columns: new[] { "SaleBillVersionId" },
                principalTable: "SalesBillVersionItem",
                principalColumns: new[] { "SaleBillVersionId", "Id" },
                onDelete: ReferentialAction.Restrict);
        }
    }
}
