using System;
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250122183442_ClinicUserConfigBasedOnJson")]
    public partial class ClinicUserConfigBasedOnJson : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ClinicUserConfigs",
                columns: table => new
                {
                    ClinicUserConfigId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    PageSize = table.Column<int>(type: "int", nullable: false),
                    ItemsOutDelayDays = table.Column<int>(type: "int", nullable: false),
                    ItemsLowStockLimit = table.Column<int>(type: "int", nullable: false),
                    ItemsStockCRMPath = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserConfigs", x => x.ClinicUserConfigId);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigs_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigs_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigs_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_ClinicUserId",
                table: "ClinicUserConfigs",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_CreatedId",
                table: "ClinicUserConfigs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_ModifiedId",
                table: "ClinicUserConfigs",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ClinicUserConfigs");
        }
    }
}
