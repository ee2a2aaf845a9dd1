namespace QuaviRex.Migrations
{
    using Microsoft.EntityFrameworkCore.Metadata;

    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20260122194736_UpdateCosmeticProcedureService")]
    public partial class UpdateCosmeticProcedureService : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Left empty: the name points to a service on the cosmetic procedures, and this model has
        /// no such table or column.
        /// </summary>
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Empty like Up, so rolling back past this migration does not stop here.
        /// </summary>
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
        }
    }
}
