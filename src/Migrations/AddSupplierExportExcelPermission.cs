/*
 * Links permission type 16 to part type 31, and removes that link on Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

[DbContext(typeof(HealthyPlusContext))]
[Migration("20260717200400_AddSupplierExportExcelPermission")]
public class AddSupplierExportExcelPermission : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The existence check lets Up run again without creating a duplicate pair. This call omits
        // suppressTransaction, so it keeps the default and runs inside the migration transaction.
        migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 31 AND PermissionTypeId = 16
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (31, 16)
END
");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // User grants that point at this pair's PartTypePermissionTypeId are deleted before the
        // pair itself.
        migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 31 AND PermissionTypeId = 16
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 31 AND PermissionTypeId = 16;
");
    }
}
