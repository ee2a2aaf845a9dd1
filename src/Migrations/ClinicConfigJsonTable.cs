using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250105095847_ClinicConfigJsonTable")]
    public partial class ClinicConfigJsonTable : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a parameterless constructor, so this must stay public
        /// and take no arguments.
        /// </summary>
        public ClinicConfigJsonTable()
        {
        }
    }
}
