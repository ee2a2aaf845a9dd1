/*
 * Entity Framework Core migration that adds the pairing of part type 40 with permission type 16 to
 * PartTypePermissionTypes on upgrade. On rollback it removes that pairing along with any user
 * grants that reference it. Both directions run as raw SQL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200500_AddPatientBundleExportExcelPermission")]
    public partial class AddPatientBundleExportExcelPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IF NOT EXISTS guard stops a duplicate pair from being inserted if the row
            // already exists, so running Up again still leaves a single row.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 40 AND PermissionTypeId = 16
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (40, 16)
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // ClinicUserPermissions rows that reference the pair are deleted before the pair
            // itself, so no user grant is left pointing at a removed PartTypePermissionTypes row.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 40 AND PermissionTypeId = 16
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 40 AND PermissionTypeId = 16;
");
        }
    }
}
