using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class ClinicBranchOperationBalances : Migration
    {
        /// <summary>
        /// Rolling back this migration drops the per-branch operation balances table and its rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Table name must match the one created on upgrade, or the drop fails.
            migrationBuilder.DropTable("ClinicBranchOperationBalances");
        }
    }
}
