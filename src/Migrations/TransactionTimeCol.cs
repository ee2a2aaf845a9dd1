using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20241201181554_TransactionTimeCol")]
    public partial class TransactionTimeCol : Migration
    {
    }
}
