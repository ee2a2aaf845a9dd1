using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.Configuration;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241204170600_MP_DietHistoryFollowupTable")]
    public partial class MP_DietHistoryFollowupTable : Migration
    {
        /// <summary>
        /// Creates MP_DietHistoryFollowups, the dated measurements taken after a diet history,
        /// several per medical operation.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "MP_DietHistoryFollowups",
                columns: table => new
                {
                    MP_DietHistoryFollowupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Weight = table.Column<double>(type: "float", nullable: true),
                    Chest = table.Column<double>(type: "float", nullable: true),
                    AbdomenUpper = table.Column<double>(type: "float", nullable: true),
                    AbdomenLower = table.Column<double>(type: "float", nullable: true),
                    Waist = table.Column<double>(type: "float", nullable: true),
                    RightLeg = table.Column<double>(type: "float", nullable: true),
                    LeftLeg = table.Column<double>(type: "float", nullable: true),
                    RightArm = table.Column<double>(type: "float", nullable: true),
                    LeftArm = table.Column<double>(type: "float", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MP_DietHistoryFollowups", x => x.MP_DietHistoryFollowupId);
                    table.ForeignKey(
                        name: "FK_MP_DietHistoryFollowups_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MP_DietHistoryFollowups_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MP_DietHistoryFollowups_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistoryFollowups_ClinicBranchId",
                table: "MP_DietHistoryFollowups",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistoryFollowups_ClinicId",
                table: "MP_DietHistoryFollowups",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistoryFollowups_Code_ClinicId",
                table: "MP_DietHistoryFollowups",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MP_DietHistoryFollowups_MedicalOperationId",
                table: "MP_DietHistoryFollowups",
                column: "MedicalOperationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MP_DietHistoryFollowups");
        }
    }
}
