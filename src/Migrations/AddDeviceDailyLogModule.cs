using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

/// <summary>
/// Adds the "/device/daily-log" menu entry under the existing device menu.
/// </summary>
[DbContext(typeof(HealthyPlusContext))]
[Migration("20260608230200_AddDeviceDailyLogModule")]
public class AddDeviceDailyLogModule : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The parent is the device menu: the parent of the laser usage module if one exists,
        // otherwise the parent of the device list module. If neither is found, ParentId stays
        // null and the entry is inserted at top level. The insert is skipped when there is no
        // active manager to record as creator.
        migrationBuilder.Sql(@"
DECLARE @CreatedId NVARCHAR(450) = (SELECT TOP 1 Id FROM Mangers WHERE ISNULL(IsDeleted, 0) = 0 ORDER BY Id);
DECLARE @Now DATETIME2 = SYSUTCDATETIME();
DECLARE @ParentId INT = (
    SELECT TOP 1 ParentId FROM Modules
    WHERE RouterLink = N'/device/laser' OR NameEn = N'Usage report for laser devices'
    ORDER BY ModuleId
);

IF @ParentId IS NULL
    SET @ParentId = (
        SELECT TOP 1 ParentId FROM Modules
        WHERE RouterLink = N'/device' OR NameEn = N'Equipment List' OR NameEn = N'Device List'
        ORDER BY ModuleId
    );

IF @CreatedId IS NOT NULL
   AND NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/device/daily-log')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (
        N'مطابقة عداد الليزر',
        N'Laser meter reconciliation',
        N'fa-solid fa-gauge-high',
        N'/device/daily-log',
        @ParentId,
        @CreatedId,
        @Now
    );
END
", suppressTransaction: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Removes user-module links, then clinic modules, then the module, following the foreign
        // key chain.
        migrationBuilder.Sql(@"
DELETE FROM ClinicUserClinicModules
WHERE ClinicModuleId IN (
    SELECT ClinicModuleId FROM ClinicModules
    WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink = N'/device/daily-log')
);
DELETE FROM ClinicModules
WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink = N'/device/daily-log');
DELETE FROM Modules WHERE RouterLink = N'/device/daily-log';
", suppressTransaction: false);
    }
}
