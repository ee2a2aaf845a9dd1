using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250607120827_ClinicUserRelatedClinicTable")]
    public partial class ClinicUserRelatedClinicTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Links a clinic user to a related clinic. Rows are soft-deleted (IsDeleted,
            // DeletedDate), and both keys are Restrict, so neither the user nor the clinic can be
            // deleted while a link row still points at it.
            migrationBuilder.CreateTable(
                name: "ClinicUserRelatedClinics",
                columns: table => new
                {
                    ClinicUserRelatedClinicId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserRelatedClinics", x => x.ClinicUserRelatedClinicId);
                    table.ForeignKey(
                        name: "FK_ClinicUserRelatedClinics_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserRelatedClinics_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserRelatedClinics_ClinicId",
                table: "ClinicUserRelatedClinics",
                column: "ClinicId");

            // One link per user and clinic; the soft-deleted row still counts.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserRelatedClinics_ClinicUserId_ClinicId",
                table: "ClinicUserRelatedClinics",
                columns: new[] { "ClinicUserId", "ClinicId" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ClinicUserRelatedClinics");
        }
    }
}
