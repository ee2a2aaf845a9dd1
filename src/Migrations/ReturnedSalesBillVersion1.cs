/*
 * Database schema change that makes OperationDrugs.OperationId required and adds tables for
 * returned sales bills and their line items. Each returned bill belongs to one clinic and one
 * original sales bill, and each line item belongs to one returned bill and one original sales bill
 * item. Up changes the column with its index dropped around the change, then creates the header
 * table before the item table, because items reference headers. It ends by indexing every foreign
 * key column. Down undoes this in reverse order: items, then headers, then the column's
 * nullability.
 */
#nullable disable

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
            // SQL Server cannot make an indexed column NOT NULL in place, so the index on
            // OperationId is dropped here and created again right after the change. Rows that
            // still have no OperationId make this step fail.
            migrationBuilder.DropIndex(
                name: "IX_OperationDrugs_OperationId",
                table: "OperationDrugs");

            // Only nullability changes here; the column stays int. The old* arguments record the
            // previous nullable state, which Down restores.
            migrationBuilder.AlterColumn<int>(
                name: "OperationId",
                table: "OperationDrugs",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // The index is recreated under its old name, so later migrations that refer to it
            // still match. Like the dropped one, it is not unique.
            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_OperationId",
                table: "OperationDrugs",
                column: "OperationId");

            // The unique (Code, ClinicId) indexes of both tables are added later by
            // ReturnedPurchaseInvoiceTableNew, so they are not created here.
            migrationBuilder.CreateTable(
                name: "ReturnedSalesBills",
                columns: table => new
                {
                    ReturnedSalesBillId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SalesBillId = table.Column<int>(type: "int", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity annotation "1, 1" makes SQL Server number rows from 1 upward in
                    // steps of 1. Inserts therefore leave ReturnedSalesBillId to the database.
                    table.PrimaryKey("PK_ReturnedSalesBills", x => x.ReturnedSalesBillId);
                    // CreatedId is NOT NULL, so every bill must name an existing ClinicUsers row.
                    // Restrict means that user row cannot be deleted while any bill points at it.
                    // At nvarchar(450), the column stays under SQL Server's 900-byte index key
                    // limit, which its index needs.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBills_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId may be NULL for bills never edited. The constraint only checks
                    // non-null values.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBills_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a clinic is refused while any returned bill still carries its
                    // ClinicId.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBills_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // SalesBillId is required, so a return cannot exist without its original sales
                    // bill. That sales bill cannot be deleted while returns point at it.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBills_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table is created second because its foreign key to ReturnedSalesBills needs
            // that table to exist.
            migrationBuilder.CreateTable(
                name: "ReturnedSalesBillItems",
                columns: table => new
                {
                    ReturnedSalesBillItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ReturnedSalesBillId = table.Column<int>(type: "int", nullable: false),
                    SalesBillItemId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The item key uses the same identity numbering as the header table, starting
                    // at 1 and rising by 1.
                    table.PrimaryKey("PK_ReturnedSalesBillItems", x => x.ReturnedSalesBillItemId);
                    // The audit columns follow the header's pattern: the creator is required, and
                    // the modifier stays NULL until an edit.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBillItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBillItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBillItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // With Restrict, a returned bill that still has items cannot be deleted. Code
                    // removing a return must delete its ReturnedSalesBillItems rows first.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBillItems_ReturnedSalesBills_ReturnedSalesBillId",
                        column: x => x.ReturnedSalesBillId,
                        principalTable: "ReturnedSalesBills",
                        principalColumn: "ReturnedSalesBillId",
                        onDelete: ReferentialAction.Restrict);
                    // Each item points at the original sales bill item it returns. Count and
                    // ItemPrice are real, so a fractional quantity such as 0.5 can be stored.
                    // Float rounding applies to both.
                    table.ForeignKey(
                        name: "FK_ReturnedSalesBillItems_SalesBillItems_SalesBillItemId",
                        column: x => x.SalesBillItemId,
                        principalTable: "SalesBillItems",
                        principalColumn: "SalesBillItemId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own non-unique index. This speeds joins and the
            // Restrict checks that run when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_ClinicId",
                table: "ReturnedSalesBillItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_CreatedId",
                table: "ReturnedSalesBillItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_ModifiedId",
                table: "ReturnedSalesBillItems",
                column: "ModifiedId");

            // Fetching all items of one returned bill uses this index instead of scanning the item
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_ReturnedSalesBillId",
                table: "ReturnedSalesBillItems",
                column: "ReturnedSalesBillId");

            // The index is non-unique, so the same sales bill item can appear in several return
            // lines, for example two partial returns of 3 units and 2 units.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_SalesBillItemId",
                table: "ReturnedSalesBillItems",
                column: "SalesBillItemId");

            // ClinicId is indexed on both tables, so filtering returns by clinic does not scan.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBills_ClinicId",
                table: "ReturnedSalesBills",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBills_CreatedId",
                table: "ReturnedSalesBills",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBills_ModifiedId",
                table: "ReturnedSalesBills",
                column: "ModifiedId");

            // The index is non-unique, so one sales bill can have several returned bills. Listing
            // them is a lookup on this index.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBills_SalesBillId",
                table: "ReturnedSalesBills",
                column: "SalesBillId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Items go first. Their foreign key to ReturnedSalesBills would otherwise block
            // dropping the header table. Dropping a table also removes its indexes and
            // constraints.
            migrationBuilder.DropTable(
                name: "ReturnedSalesBillItems");

            // Once the items table is gone, nothing references ReturnedSalesBills, so it can be
            // dropped.
            migrationBuilder.DropTable(
                name: "ReturnedSalesBills");

            // Making the column nullable again keeps every stored OperationId, so this step cannot
            // fail on existing data.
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
