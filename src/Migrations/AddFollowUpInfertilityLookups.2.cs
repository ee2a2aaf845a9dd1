using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Optional Infertility, PrescriptionRepeat, InVitro lookup rows referenced by FollowUp navigations.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260608222356_AddFollowUpInfertilityLookups")]
    public partial class AddFollowUpInfertilityLookups : Migration
    {
        /// <summary>
        /// Runs the raw SQL first so that every FollowUp code points at an existing lookup Id, and
        /// only then recreates the MarketingCampaignMessages foreign keys. This migration has no
        /// Down, so reverting it leaves the remapped codes and inserted lookup rows in place.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each constraint is dropped only if it exists, so the script runs whether or not an
            // earlier state created them. Without the drops, the AddForeignKey calls below would
            // fail on a duplicate constraint name.
            migrationBuilder.Sql(@"
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_Patients_PatientId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_Patients_PatientId;
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_ClinicSmmSenders_ClinicSmmSenderId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_ClinicSmmSenders_ClinicSmmSenderId;
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_Clinics_ClinicId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_Clinics_ClinicId;
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_Managers_CreatedId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_Managers_CreatedId;
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_Managers_ModifiedId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_Managers_ModifiedId;
IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MarketingCampaignMessages_MarketingCampaigns_MarketingCampaignId')
    ALTER TABLE dbo.MarketingCampaignMessages DROP CONSTRAINT FK_MarketingCampaignMessages_MarketingCampaigns_MarketingCampaignId;

UPDATE f SET f.Infertility_Code = i.Id FROM FollowUps f JOIN Infertilities i ON i.LookupID = f.Infertility_Code WHERE f.Infertility_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Infertilities x WHERE x.Id = f.Infertility_Code);
UPDATE f SET f.Infertility_Code = NULL WHERE f.Infertility_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Infertilities x WHERE x.Id = f.Infertility_Code);
UPDATE f SET f.PrescriptionRepeat_Code = i.Id FROM FollowUps f JOIN PrescriptionRepeats i ON i.LookupID = f.PrescriptionRepeat_Code WHERE f.PrescriptionRepeat_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM PrescriptionRepeats x WHERE x.Id = f.PrescriptionRepeat_Code);
UPDATE f SET f.PrescriptionRepeat_Code = NULL WHERE f.PrescriptionRepeat_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM PrescriptionRepeats x WHERE x.Id = f.PrescriptionRepeat_Code);
UPDATE f SET f.InVitros_Code = i.Id FROM FollowUps f JOIN InVitros i ON i.LookupID = f.InVitros_Code WHERE f.InVitros_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM InVitros x WHERE x.Id = f.InVitros_Code);
UPDATE f SET f.InVitros_Code = NULL WHERE f.InVitros_Code IS NOT NULL AND NOT EXISTS (SELECT 1 FROM InVitros x WHERE x.Id = f.InVitros_Code);

IF NOT EXISTS (SELECT 1 FROM [Infertilities])
BEGIN
    SET IDENTITY_INSERT [Infertilities] ON;
    INSERT INTO [Infertilities] ([Id], [Code], [LookupID], [CreatedId], [CreatedDate], [ModifiedId], [ModifiedDate], [Name])
    VALUES
        (1, 1, 0, N'0', GETDATE(), NULL, NULL, N'0'),
        (2, 2, 0, N'0', GETDATE(), NULL, NULL, N'1'),
        (3, 3, 0, N'0', GETDATE(), NULL, NULL, N'2'),
        (4, 4, 0, N'0', GETDATE(), NULL, NULL, N'3');
    SET IDENTITY_INSERT [Infertilities] OFF;
END

IF NOT EXISTS (SELECT 1 FROM [PrescriptionRepeats])
BEGIN
    SET IDENTITY_INSERT [PrescriptionRepeats] ON;
    INSERT INTO [PrescriptionRepeats] ([Id], [Code], [LookupID], [CreatedId], [CreatedDate], [ModifiedId], [ModifiedDate], [Name])
    VALUES
        (1, 1, 0, N'0', GETDATE(), NULL, NULL, N'0'),
        (2, 2, 0, N'0', GETDATE(), NULL, NULL, N'1'),
        (3, 3, 0, N'0', GETDATE(), NULL, NULL, N'2'),
        (4, 4, 0, N'0', GETDATE(), NULL, NULL, N'3');
    SET IDENTITY_INSERT [PrescriptionRepeats] OFF;
END

IF NOT EXISTS (SELECT 1 FROM [InVitros])
BEGIN
    SET IDENTITY_INSERT [InVitros] ON;
    INSERT INTO [InVitros] ([Id], [Code], [LookupID], [CreatedId], [CreatedDate], [ModifiedId], [ModifiedDate], [Name])
    VALUES
        (1, 1, 0, N'0', GETDATE(), NULL, NULL, N'0'),
        (2, 2, 0, N'0', GETDATE(), NULL, NULL, N'1'),
        (3, 3, 0, N'0', GETDATE(), NULL, NULL, N'2'),
        (4, 4, 0, N'0', GETDATE(), NULL, NULL, N'3');
    SET IDENTITY_INSERT [InVitros] OFF;
END

INSERT INTO Infertilities (Code, LookupID, CreatedId, CreatedDate, ModifiedId, ModifiedDate, Name)
SELECT ref.v, 0, N'0', GETDATE(), NULL, NULL, CAST(ref.v AS NVARCHAR(450))
FROM (SELECT DISTINCT Infertility_Code AS v FROM FollowUps WHERE Infertility_Code IS NOT NULL) ref
WHERE NOT EXISTS (SELECT 1 FROM Infertilities i WHERE i.Id = ref.v);

INSERT INTO PrescriptionRepeats (Code, LookupID, CreatedId, CreatedDate, ModifiedId, ModifiedDate, Name)
SELECT ref.v, 0, N'0', GETDATE(), NULL, NULL, CAST(ref.v AS NVARCHAR(450))
FROM (SELECT DISTINCT PrescriptionRepeat_Code AS v FROM FollowUps WHERE PrescriptionRepeat_Code IS NOT NULL) ref
WHERE NOT EXISTS (SELECT 1 FROM PrescriptionRepeats i WHERE i.Id = ref.v);

INSERT INTO InVitros (Code, LookupID, CreatedId, CreatedDate, ModifiedId, ModifiedDate, Name)
SELECT ref.v, 0, N'0', GETDATE(), NULL, NULL, CAST(ref.v AS NVARCHAR(450))
FROM (SELECT DISTINCT InVitros_Code AS v FROM FollowUps WHERE InVitros_Code IS NOT NULL) ref
WHERE NOT EXISTS (SELECT 1 FROM InVitros i WHERE i.Id = ref.v);
");

            // These keys are re-added after the lookup repair. Cascade applies only to the
            // campaign key: deleting a campaign removes its messages, while patients, clinics,
            // managers and senders that still have messages cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_Patients_PatientId",
                table: "MarketingCampaignMessages",
                column: "PatientId",
                principalTable: "Patients",
                principalColumn: "PatientId",
                onDelete: ReferentialAction.Restrict);

            // With no onDelete given, this sender key uses the provider default rather than the
            // explicit Restrict on the neighbouring keys.
            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_ClinicSmmSenders_ClinicSmmSenderId",
                table: "MarketingCampaignMessages",
                column: "ClinicSmmSenderId",
                principalTable: "ClinicSmmSenders",
                principalColumn: "ClinicSmmSenderId");

            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_Clinics_ClinicId",
                table: "MarketingCampaignMessages",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_Managers_CreatedId",
                table: "MarketingCampaignMessages",
                column: "CreatedId",
                principalTable: "Managers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_Managers_ModifiedId",
                table: "MarketingCampaignMessages",
                column: "ModifiedId",
                principalTable: "Managers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MarketingCampaignMessages_MarketingCampaigns_MarketingCampaignId",
                table: "MarketingCampaignMessages",
                column: "MarketingCampaignId",
                principalTable: "MarketingCampaigns",
                principalColumn: "MarketingCampaignId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
