using QuaviRex;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241204170546_MP_DietHistoryTable")]
    public partial class MP_DietHistoryTable
    {
    }
}
