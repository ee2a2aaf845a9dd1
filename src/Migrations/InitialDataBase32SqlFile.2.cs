#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    public partial class InitialDataBase32SqlFile : Migration
    {
        /// <summary>
        /// Parameterless constructor lets EF Core instantiate this migration when applying history.
        /// </summary>
        public InitialDataBase32SqlFile() { }
    }
}
