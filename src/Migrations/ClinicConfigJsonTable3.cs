/*
 * Drops the dbo.ClinicConfigurations table when applied; its Down step is empty, so rolling back
 * does not recreate the table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250111214258_ClinicConfigJsonTable3")]
    public partial class ClinicConfigJsonTable3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Checking sys.objects for a user table (type U) first turns the drop into a no-op
            // where the table is absent, instead of an error.
            var sql = @"
                IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ClinicConfigurations]') AND type in (N'U'))
                DROP TABLE [dbo].[ClinicConfigurations]";
            migrationBuilder.Sql(sql);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
