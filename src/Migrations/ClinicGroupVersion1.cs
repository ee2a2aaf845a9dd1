using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(HealthyPlusContext))]
    [Migration("20250307122309_ClinicGroupVersion1")]
    /// <inheritdoc />
    public partial class ClinicGroupVersion1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
