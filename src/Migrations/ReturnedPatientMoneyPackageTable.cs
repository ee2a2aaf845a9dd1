using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class ReturnedPatientMoneyPackageTable : Migration
    {
        /// <summary>
        /// Reverts this migration; dropping the table deletes every stored refund row, so rolling
        /// back loses that data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ReturnedPatientMoneyPackages");
        }
    }
}
