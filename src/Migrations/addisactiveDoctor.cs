using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20251120185819_addisactiveDoctor")]
    public partial class addisactiveDoctor : Migration
    {
    }
}
