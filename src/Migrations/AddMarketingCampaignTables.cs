/*
 * Creates the marketing campaign schema with raw SQL. It adds per-clinic sender accounts,
 * campaigns, a campaign-to-sender link table, one message row per recipient, and an action log.
 * Messages, sender links and logs are cascade-deleted with their campaign. Other foreign keys have
 * no delete action, so referenced senders, clinics, patients and users cannot be deleted while
 * rows point at them. Up also seeds permission pairs for part type 100 once, and Down removes them
 * before dropping the tables.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260605000000_AddMarketingCampaignTables")]
    public class AddMarketingCampaignTables : Migration
    {
        /// <summary>
        /// Tables are created in dependency order. ClinicSmmSenders and MarketingCampaigns come
        /// first, because the link, message and log tables reference them. The CREATE TABLE
        /// statements have no existence guards, so running Up against a database that already holds
        /// these tables fails at the first statement.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column defaults let inserts omit IsActive (1), DelayBetweenMessagesSeconds (45),
            // Status (1) and TotalRecipients (0). The composite index leads with campaign, then
            // status, then scheduled time. That order serves lookups of one campaign's messages in
            // a given status ordered by send time. The permission insert runs only when no row for
            // part type 100 exists. If even one such pair is already present, none of the six are
            // added.
            migrationBuilder.Sql(@"
CREATE TABLE dbo.ClinicSmmSenders (
    ClinicSmmSenderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Code int NOT NULL,
    ClinicId int NOT NULL,
    CreatedId nvarchar(450) NOT NULL,
    CreatedDate datetime2 NOT NULL,
    ModifiedId nvarchar(450) NULL,
    ModifiedDate datetime2 NULL,
    Name nvarchar(200) NOT NULL,
    InstanceId nvarchar(200) NOT NULL,
    AccessToken nvarchar(500) NOT NULL,
    IsActive bit NOT NULL CONSTRAINT DF_ClinicSmmSenders_IsActive DEFAULT (1),
    CONSTRAINT FK_ClinicSmmSenders_Clinics FOREIGN KEY (ClinicId) REFERENCES dbo.Clinics(ClinicId),
    CONSTRAINT FK_ClinicSmmSenders_Created FOREIGN KEY (CreatedId) REFERENCES dbo.ClinicUsers(Id),
    CONSTRAINT FK_ClinicSmmSenders_Modified FOREIGN KEY (ModifiedId) REFERENCES dbo.ClinicUsers(Id)
);

CREATE TABLE dbo.MarketingCampaigns (
    MarketingCampaignId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Code int NOT NULL,
    ClinicId int NOT NULL,
    CreatedId nvarchar(450) NOT NULL,
    CreatedDate datetime2 NOT NULL,
    ModifiedId nvarchar(450) NULL,
    ModifiedDate datetime2 NULL,
    Title nvarchar(300) NOT NULL,
    MessageBody nvarchar(max) NOT NULL,
    AudienceType int NOT NULL,
    AudienceFilterJson nvarchar(max) NULL,
    DelayBetweenMessagesSeconds int NOT NULL CONSTRAINT DF_MarketingCampaigns_Delay DEFAULT (45),
    Status int NOT NULL CONSTRAINT DF_MarketingCampaigns_Status DEFAULT (1),
    TotalRecipients int NOT NULL CONSTRAINT DF_MarketingCampaigns_Total DEFAULT (0),
    LaunchedAtUtc datetime2 NULL,
    CompletedAtUtc datetime2 NULL,
    CONSTRAINT FK_MarketingCampaigns_Clinics FOREIGN KEY (ClinicId) REFERENCES dbo.Clinics(ClinicId),
    CONSTRAINT FK_MarketingCampaigns_Created FOREIGN KEY (CreatedId) REFERENCES dbo.ClinicUsers(Id),
    CONSTRAINT FK_MarketingCampaigns_Modified FOREIGN KEY (ModifiedId) REFERENCES dbo.ClinicUsers(Id)
);

CREATE TABLE dbo.MarketingCampaignSenders (
    MarketingCampaignSenderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MarketingCampaignId int NOT NULL,
    ClinicSmmSenderId int NOT NULL,
    CONSTRAINT FK_MCS_Campaign FOREIGN KEY (MarketingCampaignId) REFERENCES dbo.MarketingCampaigns(MarketingCampaignId) ON DELETE CASCADE,
    CONSTRAINT FK_MCS_Sender FOREIGN KEY (ClinicSmmSenderId) REFERENCES dbo.ClinicSmmSenders(ClinicSmmSenderId)
);

CREATE TABLE dbo.MarketingCampaignMessages (
    MarketingCampaignMessageId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Code int NOT NULL,
    ClinicId int NOT NULL,
    CreatedId nvarchar(450) NOT NULL,
    CreatedDate datetime2 NOT NULL,
    ModifiedId nvarchar(450) NULL,
    ModifiedDate datetime2 NULL,
    MarketingCampaignId int NOT NULL,
    PatientId int NOT NULL,
    PatientName nvarchar(300) NOT NULL,
    Mobile nvarchar(50) NOT NULL,
    ClinicSmmSenderId int NOT NULL,
    ScheduledSendAtUtc datetime2 NOT NULL,
    Status int NOT NULL CONSTRAINT DF_MCM_Status DEFAULT (1),
    SentAtUtc datetime2 NULL,
    LastError nvarchar(500) NULL,
    CONSTRAINT FK_MCM_Campaign FOREIGN KEY (MarketingCampaignId) REFERENCES dbo.MarketingCampaigns(MarketingCampaignId) ON DELETE CASCADE,
    CONSTRAINT FK_MCM_Patient FOREIGN KEY (PatientId) REFERENCES dbo.Patients(PatientId),
    CONSTRAINT FK_MCM_Sender FOREIGN KEY (ClinicSmmSenderId) REFERENCES dbo.ClinicSmmSenders(ClinicSmmSenderId),
    CONSTRAINT FK_MCM_Clinics FOREIGN KEY (ClinicId) REFERENCES dbo.Clinics(ClinicId),
    CONSTRAINT FK_MCM_Created FOREIGN KEY (CreatedId) REFERENCES dbo.ClinicUsers(Id),
    CONSTRAINT FK_MCM_Modified FOREIGN KEY (ModifiedId) REFERENCES dbo.ClinicUsers(Id)
);

CREATE INDEX IX_MCM_Campaign_Status_Scheduled ON dbo.MarketingCampaignMessages(MarketingCampaignId, Status, ScheduledSendAtUtc);

CREATE TABLE dbo.MarketingCampaignLogs (
    MarketingCampaignLogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MarketingCampaignId int NOT NULL,
    ClinicId int NOT NULL,
    Action int NOT NULL,
    Notes nvarchar(500) NULL,
    CreatedId nvarchar(450) NOT NULL,
    CreatedDate datetime2 NOT NULL,
    CONSTRAINT FK_MCL_Campaign FOREIGN KEY (MarketingCampaignId) REFERENCES dbo.MarketingCampaigns(MarketingCampaignId) ON DELETE CASCADE,
    CONSTRAINT FK_MCL_Clinics FOREIGN KEY (ClinicId) REFERENCES dbo.Clinics(ClinicId)
);

IF NOT EXISTS (SELECT 1 FROM PartTypePermissionTypes WHERE PartTypeId = 100)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId) VALUES
    (100, 1), (100, 2), (100, 3), (100, 4), (100, 12), (100, 16);
END
");
        }

        /// <summary>
        /// Undoes Up: it first removes the seeded permission data, then drops the five tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // User permissions are deleted before the pairs they reference. Tables are dropped
            // child-first: logs, messages and sender links before campaigns, and ClinicSmmSenders
            // last because messages and links point at it. DROP TABLE IF EXISTS lets the drops
            // succeed even when a table is already gone. The two DELETE statements still need
            // their tables to exist.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes WHERE PartTypeId = 100);
DELETE FROM PartTypePermissionTypes WHERE PartTypeId = 100;
DROP TABLE IF EXISTS dbo.MarketingCampaignLogs;
DROP TABLE IF EXISTS dbo.MarketingCampaignMessages;
DROP TABLE IF EXISTS dbo.MarketingCampaignSenders;
DROP TABLE IF EXISTS dbo.MarketingCampaigns;
DROP TABLE IF EXISTS dbo.ClinicSmmSenders;
");
        }
    }
}
