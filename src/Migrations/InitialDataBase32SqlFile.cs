using QuaviRex;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240406234621_InitialDataBase32SqlFile")]
    public partial class InitialDataBase32SqlFile : Migration
    {
        /// <summary>
        /// Parameterless constructor lets EF Core instantiate this migration when applying history.
        /// </summary>
        public InitialDataBase32SqlFile() { }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The database objects of the SQL folder come from its files rather than builder operations.
            RunScriptFile.SQLFolder(migrationBuilder);
        }

        /// <summary>
        /// Down is left empty, so reverting this migration leaves every object the scripts created
        /// in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
