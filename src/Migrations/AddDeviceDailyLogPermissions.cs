/*
 * Gives part type 99 a permission set derived from part type 2 plus permission type 49, and
 * removes that set in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

[DbContext(typeof(HealthyPlusContext))]
[Migration("20260608230100_AddDeviceDailyLogPermissions")]
public class AddDeviceDailyLogPermissions : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Only those listed permission types that part type 2 actually has are copied; if part
        // type 2 lacks type 12, part type 99 gets no type 12 either. Type 49 is added regardless
        // of part type 2, and both inserts skip pairs that already exist.
        migrationBuilder.Sql(@"
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 99, ppt.PermissionTypeId
FROM PartTypePermissionTypes ppt
WHERE ppt.PartTypeId = 2
  AND ppt.PermissionTypeId IN (1, 2, 3, 4, 12, 18)
  AND NOT EXISTS (
      SELECT 1 FROM PartTypePermissionTypes x
      WHERE x.PartTypeId = 99 AND x.PermissionTypeId = ppt.PermissionTypeId
  );

IF NOT EXISTS (SELECT 1 FROM PartTypePermissionTypes WHERE PartTypeId = 99 AND PermissionTypeId = 49)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId) VALUES (99, 49);
END
", suppressTransaction: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Deletes every link for part type 99, including any added outside this migration, after
        // first removing the user grants that reference those links.
        migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes WHERE PartTypeId = 99
);
DELETE FROM PartTypePermissionTypes WHERE PartTypeId = 99;
", suppressTransaction: false);
    }
}
