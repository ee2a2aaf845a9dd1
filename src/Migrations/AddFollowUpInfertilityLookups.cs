using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AddFollowUpInfertilityLookups : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first: SQL Server refuses to drop a table still referenced by a
            // constraint, so the operations and transfer-type tables could not be dropped while
            // the visits still point at them.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityOperations_OperationId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityTransferTypes_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits");

            // Attachments are dropped before DeviceDailyLogs, presumably because they reference
            // the log table and must go before it.
            migrationBuilder.DropTable(
                name: "DeviceDailyLogAttachments");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityOperations");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityTechniques");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityTransferTypes");

            migrationBuilder.DropTable(
                name: "DeviceDailyLogs");

            // These indexes stay on the visits table after their lookup tables are gone.
            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertilityVisits_OperationId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertilityVisits_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits");
        }
    }
}
