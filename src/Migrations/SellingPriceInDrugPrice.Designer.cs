using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250207200851_SellingPriceInDrugPrice")]
    public partial class SellingPriceInDrugPrice : Migration
    {
        public SellingPriceInDrugPrice()
        {
        }

        /// <summary>
        /// Left empty: the name points to a SellingPrice column in DrugPrices, a table this model
        /// no longer has.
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
