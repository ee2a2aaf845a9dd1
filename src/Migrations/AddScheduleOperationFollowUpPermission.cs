/*
 * Links part type 12 to permission type 45 by inserting one row into PartTypePermissionTypes, and
 * on rollback removes that link along with any clinic user grants that reference it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260523160000_AddScheduleOperationFollowUpPermission")]
    public partial class AddScheduleOperationFollowUpPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The NOT EXISTS guard stops a rerun from inserting the same pair twice.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 12 AND PermissionTypeId = 45
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (12, 45)
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Grants are deleted first, while the subquery can still find the pair's
            // PartTypePermissionTypeId; once the pair itself is deleted, that id can no longer be
            // looked up.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 12 AND PermissionTypeId = 45
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 12 AND PermissionTypeId = 45;
");
        }
    }
}
