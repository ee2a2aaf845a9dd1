using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260316151722_AddMP_InfertilitySheet")]
    public partial class AddMP_InfertilitySheet : Migration
    {
    }
}
