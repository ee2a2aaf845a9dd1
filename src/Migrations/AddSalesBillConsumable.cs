using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150050_AddSalesBillConsumable")]
    public class AddSalesBillConsumable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SalesBillConsumables is created by AddCompanyMoneyTransaction, in the shape the
            // model maps today, so nothing is left to do here.
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // AddCompanyMoneyTransaction's Down drops SalesBillConsumables.
        }
    }
}
