#pragma warning disable CS8618

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241122113431_AllowPatientBooking")]
    public partial class AllowPatientBooking : Migration
    {
        /// <inheritdoc />
        public AllowPatientBooking()
        {
        }

        /// <summary>
        /// Empty: nothing named AllowPatientBooking exists in this model.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Empty as Up is; without it EF refuses to revert past this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
