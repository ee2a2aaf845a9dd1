/*
 * Seeds menu entries in the Modules table: one parent section row and two child rows that point to
 * it through ParentId. Each row is inserted only when a matching row is absent, so running Up
 * again adds nothing. Down removes these rows together with the ClinicModules and
 * ClinicUserClinicModules rows that reference them, handling dependent rows first.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260605000200_AddMarketingCampaignModules")]
    public class AddMarketingCampaignModules : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The creator is the lowest Id among non-deleted Mangers rows, and nothing is inserted
            // if there is none. After a fresh insert, @SectionId comes from SCOPE_IDENTITY().
            // Otherwise it is read from an existing section with the same NameEn, so the child
            // rows attach to that section. If several rows share that name, the SELECT assignment
            // keeps the value from one of them. Child rows are matched by RouterLink, and they are
            // skipped when no section id was found.
            migrationBuilder.Sql(@"
DECLARE @CreatedId NVARCHAR(450) = (SELECT TOP 1 Id FROM Mangers WHERE ISNULL(IsDeleted, 0) = 0 ORDER BY Id);
DECLARE @Now DATETIME2 = SYSUTCDATETIME();
DECLARE @SectionId INT;

IF @CreatedId IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Modules WHERE NameEn = N'Marketing Campaign Section')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (N'قسم الحملات التسويقية', N'Marketing Campaign Section', N'fa-solid fa-bullhorn', NULL, NULL, @CreatedId, @Now);
    SET @SectionId = SCOPE_IDENTITY();
END
ELSE
    SELECT @SectionId = ModuleId FROM Modules WHERE NameEn = N'Marketing Campaign Section';

IF @CreatedId IS NOT NULL AND @SectionId IS NOT NULL
   AND NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/marketing-campaign/list')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (N'قائمة الحملات', N'Campaign List', N'fa-solid fa-list', N'/marketing-campaign/list', @SectionId, @CreatedId, @Now);
END

IF @CreatedId IS NOT NULL AND @SectionId IS NOT NULL
   AND NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/marketing-campaign/smm-senders')
BEGIN
    INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
    VALUES (N'مرسلات SMM', N'SMM Senders', N'fa-brands fa-whatsapp', N'/marketing-campaign/smm-senders', @SectionId, @CreatedId, @Now);
END
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletion runs in this order: user links, then clinic links, then the child modules,
            // then the section. The first two deletes match modules by either RouterLink or
            // NameEn, so they also catch a row whose name or link alone matches. The section
            // itself is deleted only where its RouterLink is NULL.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserClinicModules
WHERE ClinicModuleId IN (
    SELECT ClinicModuleId FROM ClinicModules
    WHERE ModuleId IN (
        SELECT ModuleId FROM Modules
        WHERE RouterLink IN (N'/marketing-campaign/list', N'/marketing-campaign/smm-senders')
           OR NameEn IN (N'Marketing Campaign Section', N'Campaign List', N'SMM Senders')
    )
);

DELETE FROM ClinicModules
WHERE ModuleId IN (
    SELECT ModuleId FROM Modules
    WHERE RouterLink IN (N'/marketing-campaign/list', N'/marketing-campaign/smm-senders')
       OR NameEn IN (N'Marketing Campaign Section', N'Campaign List', N'SMM Senders')
);

DELETE FROM Modules
WHERE RouterLink IN (N'/marketing-campaign/list', N'/marketing-campaign/smm-senders');

DELETE FROM Modules
WHERE NameEn = N'Marketing Campaign Section' AND RouterLink IS NULL;
");
        }
    }
}
