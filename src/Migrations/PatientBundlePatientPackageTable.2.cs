using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250414215512_PatientBundlePatientPackageTable")]
    public partial class PatientBundlePatientPackageTable : Migration
    {
    }
}
