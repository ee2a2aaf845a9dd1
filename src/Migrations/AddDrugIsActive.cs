using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260521115300_AddDrugIsActive")]
    public partial class AddDrugIsActive : Migration
    {
    }
}
