/*
 * Entity Framework Core migration that moves the antenatal care link to medical operations off the
 * extra MedicalOperationId1 column and onto MedicalOperationId, with restrict-delete foreign keys
 * on both the care and care-visit tables. Up and Down mirror each other: each first drops the
 * foreign keys it replaces, then changes columns and indexes, then adds the new keys. Down refills
 * MedicalOperationId1 from MedicalOperationId and puts back cascade-delete keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260208230309_FixAntenatalRelations")]
    public partial class FixAntenatalRelations : Migration
    {
        /// <summary>
        /// The foreign keys are dropped first because the key on MedicalOperationId1 depends on
        /// that column; the care-visit key is dropped and re-added under the same name to change
        /// its delete rule.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MP_AntenatalCares_MedicalOperations_MedicalOperationId1",
                table: "MP_AntenatalCares");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_AntenatalCareVisits_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCareVisits");

            // The index is removed before the column, since the column cannot be dropped while an
            // index still uses it.
            migrationBuilder.DropIndex(
                name: "IX_MP_AntenatalCares_MedicalOperationId1",
                table: "MP_AntenatalCares");

            migrationBuilder.DropColumn(
                name: "MedicalOperationId1",
                table: "MP_AntenatalCares");

            // With Restrict, deleting a MedicalOperations row still referenced by a care row fails
            // instead of removing that row; every existing MedicalOperationId must already match
            // an operation or adding the key fails.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_AntenatalCares_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCares",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // Same restrict rule for visits, now under the name that previously held the other
            // delete rule.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_AntenatalCareVisits_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCareVisits",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the visit key first frees its name for the cascade version added at the
            // end.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_AntenatalCares_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCares");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_AntenatalCareVisits_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCareVisits");

            // Rolling back into a non-null int column with default 0: every existing row gets
            // MedicalOperationId1 = 0, then the update copies its MedicalOperationId, so the
            // foreign key added below holds.
            migrationBuilder.AddColumn<int>(
                name: "MedicalOperationId1",
                table: "MP_AntenatalCares",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.Sql("UPDATE MP_AntenatalCares SET MedicalOperationId1 = MedicalOperationId;");

            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCares_MedicalOperationId1",
                table: "MP_AntenatalCares",
                column: "MedicalOperationId1");

            // With Cascade, deleting an operation also deletes the care rows whose
            // MedicalOperationId1 points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_AntenatalCares_MedicalOperations_MedicalOperationId1",
                table: "MP_AntenatalCares",
                column: "MedicalOperationId1",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // Visits return to cascade deletes, so removing an operation removes its visits as
            // well.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_AntenatalCareVisits_MedicalOperations_MedicalOperationId",
                table: "MP_AntenatalCareVisits",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
