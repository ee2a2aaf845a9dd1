using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20241201181554_TransactionTimeCol")]
    public partial class TransactionTimeCol : Migration
    {
        /// <summary>
        /// Empty: no TransactionTime column exists in this model (the money tables keep only
        /// TransactionDate).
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
