using System;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(HealthyPlusContext))]
    [Migration("20250307122309_ClinicGroupVersion1")]
    /// <inheritdoc />
    public partial class ClinicGroupVersion1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ClinicGroups",
                columns: table => new
                {
                    ClinicGroupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicGroups", x => x.ClinicGroupId);
                    table.ForeignKey(
                        name: "FK_ClinicGroups_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicGroups_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Nullable, so existing clinics stay outside any group.
            migrationBuilder.AddColumn<int>(
                name: "ClinicGroupId",
                table: "Clinics",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicGroups_CreatedId",
                table: "ClinicGroups",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicGroups_ModifiedId",
                table: "ClinicGroups",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Clinics_ClinicGroupId",
                table: "Clinics",
                column: "ClinicGroupId");

            // Restrict: a group cannot be deleted while a clinic is still in it.
            migrationBuilder.AddForeignKey(
                name: "FK_Clinics_ClinicGroups_ClinicGroupId",
                table: "Clinics",
                column: "ClinicGroupId",
                principalTable: "ClinicGroups",
                principalColumn: "ClinicGroupId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and index go before the column, and the column before the table
            // it points at.
            migrationBuilder.DropForeignKey(
                name: "FK_Clinics_ClinicGroups_ClinicGroupId",
                table: "Clinics");

            migrationBuilder.DropIndex(
                name: "IX_Clinics_ClinicGroupId",
                table: "Clinics");

            migrationBuilder.DropColumn(
                name: "ClinicGroupId",
                table: "Clinics");

            migrationBuilder.DropTable(
                name: "ClinicGroups");
        }
    }
}
