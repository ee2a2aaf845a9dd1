using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150300_AddReturnedPatientBundle")]
    public class AddReturnedPatientBundle : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ReturnedPatientBundles is created by AddCompanyMoneyTransaction, in the shape the
            // model maps today; this migration only registers the permissions of part type 95.

            // Each insert is guarded by IF NOT EXISTS, so running Up again or against a database
            // that already has some of these pairs adds no duplicate rows for part type 95.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 1
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 1)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 2
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 2)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 3
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 3)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 12
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 12)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 20
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 20)
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Users' permission rows are deleted before the part type's permission rows because
            // they reference them by PartTypePermissionTypeId; reversing the order would leave
            // those references pointing at removed rows or fail on a foreign key.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 95
");

            // Down removes every row for part type 95, including any pairs that existed before Up
            // ran. The table itself is dropped by AddCompanyMoneyTransaction's Down.
        }
    }
}
