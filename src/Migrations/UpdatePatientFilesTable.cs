using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250813122013_UpdatePatientFilesTable")]
    public partial class UpdatePatientFilesTable : Migration
    {
    }
}
