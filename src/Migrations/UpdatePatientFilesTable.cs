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
        /// <summary>
        /// Left empty: the name points to PatientFiles, and nothing of that table is left for it.
        /// InitialDataBase32 creates the table, and UpdatePatientFile renames AzurePath to
        /// BackupPath and adds FileStorageProviderId and FileSize.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Empty like Up, so rolling back past this migration does not stop here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
