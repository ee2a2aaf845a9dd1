using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(HealthyPlusContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20241216132712_DrugCompanyTableNewVersion")]
    /// <inheritdoc />
    public partial class DrugCompanyTableNewVersion : Migration
    {

    }
}
