using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241129173702_MedicalOperationTypeTable2")]
    public partial class MedicalOperationTypeTable2 : Migration
    {
    }
}
