/*
 * Adds PartTypePermissionTypes rows for part type ids 90, 91, 92 and 93 when the migration is
 * applied, and deletes rows with those ids when it is reverted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514142553_AddNewPartTypesPermissions")]
    public partial class AddNewPartTypesPermissions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each insert runs only if no row with that PartTypeId exists yet, so a row already
            // present is left alone and not duplicated; only PartTypeId is supplied, so the other
            // columns get their database defaults or generated values.
            migrationBuilder.Sql(@"

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 90
)
BEGIN
    INSERT INTO PartTypePermissionTypes
    (PartTypeId)
    VALUES
    (90)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 91
)
BEGIN
    INSERT INTO PartTypePermissionTypes
    (PartTypeId)
    VALUES
    (91)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 92
)
BEGIN
    INSERT INTO PartTypePermissionTypes
    (PartTypeId)
    VALUES
    (92)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 93
)
BEGIN
    INSERT INTO PartTypePermissionTypes
    (PartTypeId)
    VALUES
    (93)
END

");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes every row with these ids, including any that existed before Up ran and were
            // skipped by its guards.
            migrationBuilder.Sql(@"

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId IN (90,91,92,93)

");
        }
    }
}
