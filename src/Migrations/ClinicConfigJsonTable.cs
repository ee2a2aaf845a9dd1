/*
 * An Entity Framework Core migration that adds the ClinicConfigs table, where each row holds one
 * clinic's settings as a JSON string along with audit columns tied to the Clinics and Mangers
 * tables. Up creates the table, its keys and its indexes. Down drops the table, which reverses all
 * of Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250105095847_ClinicConfigJsonTable")]
    public partial class ClinicConfigJsonTable : Migration
    {
        /// <summary>
        /// Empty, because the migration keeps no state and Up and Down work only through the
        /// builder they are given.
        /// </summary>
        public ClinicConfigJsonTable()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // One row per clinic and settings group, with the settings held as JSON. The next
            // migration copies ClinicConfigurations into it. The unique (TypeId, ClinicId) index
            // is added later by ClinicUserConfigIndex, so it is not created here.
            migrationBuilder.CreateTable(
                name: "ClinicConfigs",
                columns: table => new
                {
                    ClinicConfigId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    TypeId = table.Column<int>(type: "int", nullable: false),
                    Json = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The SQL Server identity "1, 1" means keys start at 1 and rise by 1, so
                    // inserts must leave ClinicConfigId unset.
                    table.PrimaryKey("PK_ClinicConfigs", x => x.ClinicConfigId);
                    // Restrict blocks deleting a clinic while any of its config rows remain.
                    table.ForeignKey(
                        name: "FK_ClinicConfigs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // CreatedId is not nullable, so every row must point at an existing Mangers
                    // row, and that manager cannot be deleted while the row exists.
                    table.ForeignKey(
                        name: "FK_ClinicConfigs_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so a row that was never edited holds null and is not
                    // checked against Mangers.
                    table.ForeignKey(
                        name: "FK_ClinicConfigs_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server does not index foreign key columns by itself, so this index supports
            // lookups of all configs for one clinic.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicConfigs_ClinicId",
                table: "ClinicConfigs",
                column: "ClinicId");

            // Each clinic may hold a given Code only once, so a second row with Code 3 for
            // ClinicId 7 is rejected. Clinic 8 can still use Code 3.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicConfigs_Code_ClinicId",
                table: "ClinicConfigs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // This index and the ModifiedId index below support the foreign key checks when a
            // Mangers row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicConfigs_CreatedId",
                table: "ClinicConfigs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicConfigs_ModifiedId",
                table: "ClinicConfigs",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its indexes and foreign keys, and all stored JSON is
            // lost, while Clinics and Mangers are left untouched.
            migrationBuilder.DropTable(
                name: "ClinicConfigs");
        }
    }
}
