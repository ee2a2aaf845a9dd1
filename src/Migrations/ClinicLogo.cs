/*
 * Entity Framework Core migration that adds a required Logo text column to the Clinics table and
 * drops it on rollback. The attributes bind it to HealthyPlusContext and give the ID that orders
 * it among that context's migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241225131746_ClinicLogo")]
    public partial class ClinicLogo : Migration
    {
        public ClinicLogo()
        {
        }

        /// <summary>
        /// Adds Clinics.Logo. Existing clinics get an empty string, since the column is NOT NULL.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Logo",
                table: "Clinics",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes every stored logo, and running Up again refills existing rows
            // with empty strings only.
            migrationBuilder.DropColumn(
                name: "Logo",
                table: "Clinics");
        }
    }
}
