/*
 * Seeds two bilingual operation-type rows with fixed ids 8 and 9 into [MedicalOperationTypes],
 * each carrying its own controller name and route slug. Up inserts both rows in a single SQL
 * batch, and Down deletes them again by those same ids, so the two methods stay paired through the
 * ids.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Adds Medical Operation Types 8 and 9: Follow-up Infertility Process and Infertility Sheet.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260316191900_SeedMedicalOperationTypes")]
    public partial class SeedMedicalOperationTypes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both INSERTs run in one batch so they can share @managerId. Ordering by [Id] makes
            // TOP 1 pick the lowest id rather than an arbitrary row, and @managerId is NULL when
            // [Mangers] has no rows. Each row gets its own GETUTCDATE() creation timestamp.
            migrationBuilder.Sql(@"
        DECLARE @managerId NVARCHAR(450) = (SELECT TOP 1 [Id] FROM [Mangers] ORDER BY [Id])

        INSERT INTO [MedicalOperationTypes] 
            ([MedicalOperationTypeId], [NameAr], [NameEn], [DescriptionAr], [DescriptionEn], 
             [Image], [Contorller], [Url], [CreatedId], [CreatedDate])
        VALUES 
            (8, N'عملية متابعة علاج العقم', N'Follow-up Infertility Process', 
             N'من خلال هذه الشاشات يمكنك تسجيل بيانات عملية متابعة علاج العقم', 
             N'Through these screens, you can record Follow-up Infertility Process data.', 
             N'assets/images/files-icon/doc.svg', N'MP_FollowUpInfertility', N'follow-up-infertility',
             @managerId, GETUTCDATE())

        INSERT INTO [MedicalOperationTypes] 
            ([MedicalOperationTypeId], [NameAr], [NameEn], [DescriptionAr], [DescriptionEn], 
             [Image], [Contorller], [Url], [CreatedId], [CreatedDate])
        VALUES 
            (9, N'العقم', N'Infertility Sheet', 
             N'من خلال هذه الشاشات يمكنك تسجيل بيانات العقم', 
             N'Through these screens, you can record Infertility Sheet data.', 
             N'assets/images/files-icon/doc.svg', N'MP_InfertilitySheet', N'infertility-sheet',
             @managerId, GETUTCDATE())");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Matches only ids 8 and 9, so rows seeded by other migrations are left in place.
            migrationBuilder.Sql("DELETE FROM [MedicalOperationTypes] WHERE [MedicalOperationTypeId] IN (8, 9)");
        }
    }
}
