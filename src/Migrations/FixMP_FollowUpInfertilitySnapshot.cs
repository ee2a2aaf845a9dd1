/*
 * An Entity Framework Core migration that moves the cascading foreign key from
 * MP_FollowUpInfertility to MedicalOperations onto a new column, MedicalOperationId1. Up drops the
 * key on MedicalOperationId, adds the new column, fills it from the old one, indexes it and then
 * constrains it. Down undoes these steps in reverse order and puts the key back on
 * MedicalOperationId.
 */
using QuaviRex;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion.Internal;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260316220934_FixMP_FollowUpInfertilitySnapshot")]
    public partial class FixMP_FollowUpInfertilitySnapshot : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // FixShadowProperty, the next migration, removes MedicalOperationId1 again and restores
            // the key on MedicalOperationId.

            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility");

            // Existing rows receive 0 here, since a non-null column needs a value for every row
            // already in the table; the update then copies each row's MedicalOperationId.
            migrationBuilder.AddColumn<int>(
                name: "MedicalOperationId1",
                table: "MP_FollowUpInfertility",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This runs after AddColumn and before AddForeignKey. Without it, every row would keep
            // 0, and the new constraint would fail unless MedicalOperations had a row with key 0.
            // MedicalOperationId itself is kept unchanged; only its constraint was dropped.
            migrationBuilder.Sql("UPDATE MP_FollowUpInfertility SET MedicalOperationId1 = MedicalOperationId;");

            // This indexes the new foreign key column, as Entity Framework Core does by convention
            // for foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId1",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId1");

            // Creating this constraint requires every row's MedicalOperationId1 to match an
            // existing MedicalOperationId, which the copied values do.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId1",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId1",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint on MedicalOperationId1 must go first, because its column is dropped
            // below.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId1",
                table: "MP_FollowUpInfertility");

            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertility_MedicalOperationId1",
                table: "MP_FollowUpInfertility");

            // This discards the copied values. Nothing is lost, because Up never changed
            // MedicalOperationId, which still holds the same keys.
            migrationBuilder.DropColumn(
                name: "MedicalOperationId1",
                table: "MP_FollowUpInfertility");

            // Re-creating the key succeeds only while every MedicalOperationId still matches a
            // MedicalOperations row.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId",
                table: "MP_FollowUpInfertility",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
