/*
 * Changes the schema of the HealthyPlusContext database in both directions. Up removes the
 * ClinicUserConfigurations table, replaces the single-column ClinicUserId index on
 * ClinicUserConfigs with two unique composite indexes, adds a unique index on ClinicConfigs, and
 * recreates the two Mangers foreign keys with Restrict deletes. Down undoes each step in reverse
 * order. It rebuilds the dropped table empty and restores the earlier Cascade and NoAction delete
 * rules.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250128200419_ClinicUserConfigIndex")]
    public partial class ClinicUserConfigIndex : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A foreign key's delete action can't be altered in place, so both Mangers keys are
            // dropped here and added back at the end of Up with Restrict.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_CreatedId",
                table: "ClinicUserConfigs");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_ModifiedId",
                table: "ClinicUserConfigs");

            // Dropping the table deletes its rows as well, and Down recreates the table without
            // them.
            migrationBuilder.DropTable(
                name: "ClinicUserConfigurations");

            // The composite index created next leads with ClinicUserId, so it still serves lookups
            // on that column alone.
            migrationBuilder.DropIndex(
                name: "IX_ClinicUserConfigs_ClinicUserId",
                table: "ClinicUserConfigs");

            // Creating this index fails if existing rows already repeat a pair; for example, two
            // rows both holding ClinicUserId "u1" and TypeId 3 stop the migration here.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_ClinicUserId_TypeId",
                table: "ClinicUserConfigs",
                columns: new[] { "ClinicUserId", "TypeId" },
                unique: true);

            // From here on, each Code may appear only once within a given ClinicId.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_Code_ClinicId",
                table: "ClinicUserConfigs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // This limits ClinicConfigs to one row per TypeId in each clinic, and it fails on
            // existing duplicate pairs in the same way.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicConfigs_TypeId_ClinicId",
                table: "ClinicConfigs",
                columns: new[] { "TypeId", "ClinicId" },
                unique: true);

            // With Restrict, a Mangers row can't be deleted while a config row still names it as
            // its creator.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_CreatedId",
                table: "ClinicUserConfigs",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_ModifiedId",
                table: "ClinicUserConfigs",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping both keys first lets them be added back at the end of Down with their
            // earlier delete actions.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_CreatedId",
                table: "ClinicUserConfigs");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_ModifiedId",
                table: "ClinicUserConfigs");

            // The composite indexes are dropped before the single-column ClinicUserId index is
            // recreated below.
            migrationBuilder.DropIndex(
                name: "IX_ClinicUserConfigs_ClinicUserId_TypeId",
                table: "ClinicUserConfigs");

            migrationBuilder.DropIndex(
                name: "IX_ClinicUserConfigs_Code_ClinicId",
                table: "ClinicUserConfigs");

            migrationBuilder.DropIndex(
                name: "IX_ClinicConfigs_TypeId_ClinicId",
                table: "ClinicConfigs");

            // Rebuilds the table's shape only; its primary key starts at 1 and grows by 1, since
            // the SQL Server identity seed and increment are both 1.
            migrationBuilder.CreateTable(
                name: "ClinicUserConfigurations",
                columns: table => new
                {
                    ClinicUserConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    IsRetired = table.Column<bool>(type: "bit", nullable: false),
                    RecordTimestamp = table.Column<DateTime>(type: "datetime2", nullable: false),
                    RetirementDate = table.Column<bool>(type: "bit", nullable: false),
                    RetiringTimestamp = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Sensitivity = table.Column<int>(type: "int", nullable: false),
                    VaccColor = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Keying the table on the identity column keeps ClinicUserId free to be a
                    // separate, uniquely indexed column.
                    table.PrimaryKey("PK_ClinicUserConfigurations", x => x.ClinicUserConfigurationId);
                    // Cascade means deleting a ClinicUsers row also deletes its configuration row.
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Restores the plain lookup index that Up replaced with the composite one.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigs_ClinicUserId",
                table: "ClinicUserConfigs",
                column: "ClinicUserId");

            // Being unique, this index allows at most one configuration row per clinic user.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_ClinicUserId",
                table: "ClinicUserConfigurations",
                column: "ClinicUserId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_CreatedId",
                table: "ClinicUserConfigurations",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_ModifiedId",
                table: "ClinicUserConfigurations",
                column: "ModifiedId");

            // The creator key goes back to Cascade, so deleting a Mangers row removes the config
            // rows it created.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_CreatedId",
                table: "ClinicUserConfigs",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // With NoAction, SQL Server refuses to delete a Mangers row that is still referenced
            // as the modifier.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicUserConfigs_Mangers_ModifiedId",
                table: "ClinicUserConfigs",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }
    }
}
