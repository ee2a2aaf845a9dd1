namespace QuaviRex.Migrations
{
    using Microsoft.EntityFrameworkCore.Metadata;

    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20260122194736_UpdateCosmeticProcedureService")]
    public partial class UpdateCosmeticProcedureService : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
