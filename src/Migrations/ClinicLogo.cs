using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241225131746_ClinicLogo")]
    public partial class ClinicLogo : Migration
    {
        /// <summary>
        /// Parameterless constructor lets EF Core tooling instantiate this migration through
        /// reflection.
        /// </summary>
        public ClinicLogo()
        {
        }

    }
}
