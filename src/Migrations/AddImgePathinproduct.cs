using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717201000_AddImgePathinproduct")]
    public partial class AddImgePathinproduct : Migration
    {
        /// <summary>
        /// Left empty: the name points to an image path on a product, and this model has no
        /// product table or such column.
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
