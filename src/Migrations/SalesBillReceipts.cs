#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250205210900_SalesBillReceipts")]
    public partial class SalesBillReceipts : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SalesBillReceipts.CompanyMoneyTransactionId is added later by
            // AddCompanyMoneyTransaction, so it is not created here.
            migrationBuilder.CreateTable(
                name: "SalesBillReceipts",
                columns: table => new
                {
                    SalesBillReceiptId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SalesBillId = table.Column<int>(type: "int", nullable: false),
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    PatientMoneyPackageId = table.Column<int>(type: "int", nullable: true),
                    Paid = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SalesBillReceipts", x => x.SalesBillReceiptId);
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_PatientMoneyPackages_PatientMoneyPackageId",
                        column: x => x.PatientMoneyPackageId,
                        principalTable: "PatientMoneyPackages",
                        principalColumn: "PatientMoneyPackageId");
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_PatientMoneyTransactions_PatientMoneyTransactionId",
                        column: x => x.PatientMoneyTransactionId,
                        principalTable: "PatientMoneyTransactions",
                        principalColumn: "PatientMoneyTransactionId");
                    table.ForeignKey(
                        name: "FK_SalesBillReceipts_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_ClinicId",
                table: "SalesBillReceipts",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_Code_ClinicId",
                table: "SalesBillReceipts",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_CreatedId",
                table: "SalesBillReceipts",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_ModifiedId",
                table: "SalesBillReceipts",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_PatientMoneyPackageId",
                table: "SalesBillReceipts",
                column: "PatientMoneyPackageId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_PatientMoneyTransactionId",
                table: "SalesBillReceipts",
                column: "PatientMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_SalesBillId",
                table: "SalesBillReceipts",
                column: "SalesBillId");
        }
    }
}
