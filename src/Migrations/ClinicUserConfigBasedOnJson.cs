using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250122183442_ClinicUserConfigBasedOnJson")]
    public partial class ClinicUserConfigBasedOnJson : Migration
    {
    }
}
