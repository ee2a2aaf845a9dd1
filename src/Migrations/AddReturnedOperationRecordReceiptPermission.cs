/*
 * Applies an Entity Framework Core migration that links part type 94 to permission types 16, 1, 2,
 * 3 and 4 in PartTypePermissionTypes. Down reverses it by removing every link for part type 94,
 * along with the clinic user permissions that reference those links.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;




namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150200_AddReturnedOperationRecordReceiptPermission")]
    public class AddReturnedOperationRecordReceiptPermission : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each pair is inserted only when it is absent, so a database that already holds some
            // of these pairs gains only the missing ones and no duplicates.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94 AND PermissionTypeId = 16
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (94, 16)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94 AND PermissionTypeId = 1
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (94, 1)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94 AND PermissionTypeId = 2
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (94, 2)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94 AND PermissionTypeId = 3
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (94, 3)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94 AND PermissionTypeId = 4
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (94, 4)
END
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The ClinicUserPermissions rows are deleted first, so no user permission is left
            // pointing at a link row that the second statement removes.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 94
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 94;
");
        }
    }
}
