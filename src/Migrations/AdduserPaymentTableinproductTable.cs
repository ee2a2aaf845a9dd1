using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717201100_AdduserPaymentTableinproductTable")]
    public partial class AdduserPaymentTableinproductTable : Migration
    {
        /// <summary>
        /// Left empty: the name points to a user payment table for products, and this model
        /// has no product or user payment table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Empty like Up, so rolling back past this migration does not stop here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
