/*
 * Gives permission type 48 to each part type that already has permission type 2; rolling back
 * deletes every permission 48 pair and the user permissions that reference them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260523160100_AddEditTodayOnlyPermission")]
    public class AddEditTodayOnlyPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NOT EXISTS skips part types that already have 48. If types 5 and 7 have permission 2
            // and 7 has 48, only (5, 48) is inserted.
            migrationBuilder.Sql(@"
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT p.PartTypeId, 48
FROM PartTypePermissionTypes p
WHERE p.PermissionTypeId = 2
AND NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes x
    WHERE x.PartTypeId = p.PartTypeId AND x.PermissionTypeId = 48
);
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // User permissions go first so none point at a removed pair.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PermissionTypeId = 48
);

DELETE FROM PartTypePermissionTypes
WHERE PermissionTypeId = 48;
");
        }
    }
}
