using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250607120827_ClinicUserRelatedClinicTable")]
    public partial class ClinicUserRelatedClinicTable : Migration
    {

    }
}
