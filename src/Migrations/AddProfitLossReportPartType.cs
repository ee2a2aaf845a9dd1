/*
 * Registers a Profit and Loss report entry. Up seeds permission pairs for part type 101 and adds a
 * menu row in Modules under a financial parent, each only when not already present. Down deletes
 * the user permissions and the clinic module links that depend on those rows, then removes the
 * pairs and the menu row.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Adds Profit and Loss report under the clinic financial section.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200000_AddProfitLossReportPartType")]
    public class AddProfitLossReportPartType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The parent is looked up first by its RouterLink and, if that finds nothing, by a
            // name pattern on NameEn or NameAr, taking the lowest ModuleId each time. When neither
            // lookup matches, ParentId stays NULL and the report is inserted with no parent. The
            // row is skipped when no non-deleted Mangers row exists to act as creator, or when a
            // module with this RouterLink already exists.
            migrationBuilder.Sql(@"
IF NOT EXISTS (SELECT 1 FROM PartTypePermissionTypes WHERE PartTypeId = 101)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId) VALUES
    (101, 4), (101, 5), (101, 7), (101, 16);
END

DECLARE @CreatedId NVARCHAR(450) = (SELECT TOP 1 Id FROM Mangers WHERE ISNULL(IsDeleted, 0) = 0 ORDER BY Id);
DECLARE @Now DATETIME2 = SYSUTCDATETIME();
DECLARE @ParentId INT = (
    SELECT TOP 1 ModuleId FROM Modules
    WHERE RouterLink = N'/clinic/money'
    ORDER BY ModuleId
);

IF @ParentId IS NULL
    SET @ParentId = (
        SELECT TOP 1 ModuleId FROM Modules
        WHERE NameEn LIKE N'%Financial%' OR NameAr LIKE N'%الحركات%'
        ORDER BY ModuleId
    );

IF @CreatedId IS NOT NULL
   AND NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/clinic/profit-loss')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (
        N'قائمة الأرباح والخسائر',
        N'Profit and Loss Report',
        N'fa-solid fa-chart-line',
        N'/clinic/profit-loss',
        @ParentId,
        @CreatedId,
        @Now
    );
END
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows that reference PartTypePermissionTypes or ClinicModules are deleted before the
            // rows they point at. The menu row matched by RouterLink goes last.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes WHERE PartTypeId = 101);
DELETE FROM PartTypePermissionTypes WHERE PartTypeId = 101;

DELETE FROM ClinicUserClinicModules
WHERE ClinicModuleId IN (
    SELECT ClinicModuleId FROM ClinicModules
    WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink = N'/clinic/profit-loss')
);
DELETE FROM ClinicModules
WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink = N'/clinic/profit-loss');
DELETE FROM Modules WHERE RouterLink = N'/clinic/profit-loss';
");
        }
    }
}
