using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250223132338_ReturnedPurchaseInvoiceTableNew")]
    public partial class ReturnedPurchaseInvoiceTableNew : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ReturnedPurchaseInvoices",
                columns: table => new
                {
                    ReturnedPurchaseInvoiceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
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
                    table.PrimaryKey("PK_ReturnedPurchaseInvoices", x => x.ReturnedPurchaseInvoiceId);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ReturnedPurchaseInvoiceItems",
                columns: table => new
                {
                    ReturnedPurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ReturnedPurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
                    PurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false),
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
                    table.PrimaryKey("PK_ReturnedPurchaseInvoiceItems", x => x.ReturnedPurchaseInvoiceItemId);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_PurchaseInvoiceItems_PurchaseInvoiceItemId",
                        column: x => x.PurchaseInvoiceItemId,
                        principalTable: "PurchaseInvoiceItems",
                        principalColumn: "PurchaseInvoiceItemId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ReturnedPurchaseInvoices_ReturnedPurchaseInvoiceId",
                        column: x => x.ReturnedPurchaseInvoiceId,
                        principalTable: "ReturnedPurchaseInvoices",
                        principalColumn: "ReturnedPurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Returned sales bill codes become unique per clinic. Creating these fails if duplicate
            // Code and ClinicId pairs already exist.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBills_Code_ClinicId",
                table: "ReturnedSalesBills",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedSalesBillItems_Code_ClinicId",
                table: "ReturnedSalesBillItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ClinicId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_Code_ClinicId",
                table: "ReturnedPurchaseInvoiceItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_CreatedId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ModifiedId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_PurchaseInvoiceItemId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "PurchaseInvoiceItemId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ReturnedPurchaseInvoiceId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ReturnedPurchaseInvoiceId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_ClinicId",
                table: "ReturnedPurchaseInvoices",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_Code_ClinicId",
                table: "ReturnedPurchaseInvoices",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_CreatedId",
                table: "ReturnedPurchaseInvoices",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_ModifiedId",
                table: "ReturnedPurchaseInvoices",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_PurchaseInvoiceId",
                table: "ReturnedPurchaseInvoices",
                column: "PurchaseInvoiceId");
        }
    }
}
