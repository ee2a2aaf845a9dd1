using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20241216132712_DrugCompanyTableNewVersion")]
    /// <inheritdoc />
    public partial class DrugCompanyTableNewVersion : Migration
    {
        /// <summary>
        /// Creates DrugCompanies and links each drug to its company through the nullable
        /// Drugs.DrugCompanyId, so existing drugs need no company.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DrugCompanies",
                columns: table => new
                {
                    DrugCompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DrugCompanies", x => x.DrugCompanyId);
                    table.ForeignKey(
                        name: "FK_DrugCompanies_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugCompanies_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugCompanies_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.AddColumn<int>(
                name: "DrugCompanyId",
                table: "Drugs",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_DrugCompanyId",
                table: "Drugs",
                column: "DrugCompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCompanies_ClinicId",
                table: "DrugCompanies",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCompanies_Code_ClinicId",
                table: "DrugCompanies",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DrugCompanies_CreatedId",
                table: "DrugCompanies",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCompanies_ModifiedId",
                table: "DrugCompanies",
                column: "ModifiedId");

            migrationBuilder.AddForeignKey(
                name: "FK_Drugs_DrugCompanies_DrugCompanyId",
                table: "Drugs",
                column: "DrugCompanyId",
                principalTable: "DrugCompanies",
                principalColumn: "DrugCompanyId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Drugs_DrugCompanies_DrugCompanyId",
                table: "Drugs");

            migrationBuilder.DropTable(
                name: "DrugCompanies");

            migrationBuilder.DropIndex(
                name: "IX_Drugs_DrugCompanyId",
                table: "Drugs");

            migrationBuilder.DropColumn(
                name: "DrugCompanyId",
                table: "Drugs");
        }
    }
}
