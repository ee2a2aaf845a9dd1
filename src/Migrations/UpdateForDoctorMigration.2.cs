using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class UpdateForDoctorMigration : Migration
    {
    }
}
