/*
 * Registers part type 98 in the permission catalogue and adds a company menu tree to Modules, with
 * a Down that removes both. Up copies every permission type linked to part type 57 onto part type
 * 98. Then, if there is an active manager to record as creator, it inserts a three-level menu: a
 * top-level section, an information node under it, and leaf pages beneath. Down deletes user
 * grants and clinic links before the rows they reference, so no foreign key blocks the deletes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

[DbContext(typeof(HealthyPlusContext))]
[Migration("20260514150500_AddCompanyModulesAndPermissions")]
public class AddCompanyModulesAndPermissions : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The NOT EXISTS filter makes the copy rerunnable: if part type 57 has permission types 1
        // and 5 and part type 98 already has 1, only (98, 5) is inserted. The menu block is
        // guarded only by an existing module named 'Company Section', so a second run adds no
        // second tree. SCOPE_IDENTITY yields the ModuleId just inserted, which becomes the
        // ParentId of the next level. The contract balances page sits directly under the section,
        // and the search and add pages sit under the information node.
        migrationBuilder.Sql(@"
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 98, ppt.PermissionTypeId
FROM PartTypePermissionTypes ppt
WHERE ppt.PartTypeId = 57
  AND NOT EXISTS (
      SELECT 1 FROM PartTypePermissionTypes x
      WHERE x.PartTypeId = 98 AND x.PermissionTypeId = ppt.PermissionTypeId
  );

DECLARE @CreatedId NVARCHAR(450) = (SELECT TOP 1 Id FROM Mangers WHERE ISNULL(IsDeleted, 0) = 0 ORDER BY Id);
DECLARE @Now DATETIME2 = SYSUTCDATETIME();
DECLARE @CompanySectionId INT;
DECLARE @CompanyInfoId INT;

IF @CreatedId IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Modules WHERE NameEn = N'Company Section')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (N'قسم الشركة', N'Company Section', N'fa-solid fa-building', NULL, NULL, @CreatedId, @Now);
    SET @CompanySectionId = SCOPE_IDENTITY();

    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (N'بيانات الشركة', N'Company Information', N'fa-solid fa-hospital-user', NULL, @CompanySectionId, @CreatedId, @Now);
    SET @CompanyInfoId = SCOPE_IDENTITY();

    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES
        (N'البحث عن الشركة', N'Searching for Company', N'fab fa-searchengin', N'/company/list', @CompanyInfoId, @CreatedId, @Now),
        (N'إضافة شركة جديدة', N'Add New Company', N'fas fa-edit', N'/company/operation', @CompanyInfoId, @CreatedId, @Now),
        (N'أرصدة شركات التعاقد', N'Company Contract Balances', N'fa-solid fa-book', N'/company/statistic', @CompanySectionId, @CreatedId, @Now);
END
", suppressTransaction: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Rows are removed child-first: ClinicUserPermissions before PartTypePermissionTypes, and
        // ClinicUserClinicModules before ClinicModules before Modules. Modules are matched by
        // router link or by English name, so the two parent nodes, which have no router link, are
        // still found.
        migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes WHERE PartTypeId = 98
);
DELETE FROM PartTypePermissionTypes WHERE PartTypeId = 98;

DELETE FROM ClinicUserClinicModules
WHERE ClinicModuleId IN (
    SELECT ClinicModuleId FROM ClinicModules
    WHERE ModuleId IN (
        SELECT ModuleId FROM Modules
        WHERE RouterLink IN (N'/company/list', N'/company/operation', N'/company/statistic')
           OR NameEn IN (N'Company Section', N'Company Information', N'Searching for Company', N'Add New Company', N'Company Contract Balances')
    )
);
DELETE FROM ClinicModules
WHERE ModuleId IN (
    SELECT ModuleId FROM Modules
    WHERE RouterLink IN (N'/company/list', N'/company/operation', N'/company/statistic')
       OR NameEn IN (N'Company Section', N'Company Information', N'Searching for Company', N'Add New Company', N'Company Contract Balances')
);
DELETE FROM Modules
WHERE RouterLink IN (N'/company/list', N'/company/operation', N'/company/statistic')
   OR (NameEn IN (N'Company Section', N'Company Information') AND ParentId IS NOT NULL)
   OR NameEn IN (N'Company Section', N'Company Information', N'Searching for Company', N'Add New Company', N'Company Contract Balances');
", suppressTransaction: false);
    }
}
