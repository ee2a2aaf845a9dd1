/*
 * Links part type 96 to permission types 4, 5 and 16 in PartTypePermissionTypes on Up, and on Down
 * removes the clinic user permissions that point at part type 96's links before removing those
 * links.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150400_AddSalesBillRecordReportPartType")]
    public class AddSalesBillRecordReportPartType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each IF NOT EXISTS guard skips a pair that is already present, so a rerun adds no
            // duplicates; if (96, 5) exists, only (96, 4) and (96, 16) are inserted.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 96 AND PermissionTypeId = 4
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (96, 4)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 96 AND PermissionTypeId = 5
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (96, 5)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 96 AND PermissionTypeId = 16
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (96, 16)
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dependent ClinicUserPermissions rows are cleared first, since they reference the
            // PartTypePermissionTypeId values the second DELETE removes; both statements match
            // every link for part type 96, not only the three Up adds.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 96
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 96;
");
        }
    }
}
