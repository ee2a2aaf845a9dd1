/*
 * Creates the tables behind daily device meter logs and their attachments in SQL Server, using raw
 * SQL guarded by OBJECT_ID so each table is created only when absent. A DeviceDailyLogs row holds
 * one device's opening and closing readings for a date, along with pulse counts, a status and
 * resolution details. DeviceDailyLogAttachments rows belong to a log through DeviceDailyLogId.
 * Down drops both tables in the reverse order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

[DbContext(typeof(HealthyPlusContext))]
[Migration("20260608230000_AddDeviceDailyLogTables")]
public class AddDeviceDailyLogTables : Migration
{
    /// <summary>
    /// None of the foreign keys declares ON DELETE, so SQL Server rejects deleting a log that still
    /// has attachments, and likewise a clinic, device or user that is still referenced.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each index sits inside its table's IF block, so a table that already exists is left
        // untouched, indexes included. The unique index on DeviceId, LogDate and ClinicId allows
        // at most one log per device per day in a clinic. Code is unique per clinic in both
        // tables. A new log defaults to StatusId 1, VarianceTypeId 0 and every flag 0, while
        // readings, pulse counts and resolution fields stay null until set.
        migrationBuilder.Sql(@"
IF OBJECT_ID(N'dbo.DeviceDailyLogs', N'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[DeviceDailyLogs] (
        [DeviceDailyLogId] INT IDENTITY(1,1) NOT NULL,
        [DeviceId] INT NOT NULL,
        [LogDate] DATE NOT NULL,
        [OpeningReading] BIGINT NULL,
        [OpeningEnteredAt] DATETIME2 NULL,
        [OpeningIsLate] BIT NOT NULL CONSTRAINT [DF_DeviceDailyLogs_OpeningIsLate] DEFAULT 0,
        [OpeningIsInferred] BIT NOT NULL CONSTRAINT [DF_DeviceDailyLogs_OpeningIsInferred] DEFAULT 0,
        [OpeningNotes] NVARCHAR(MAX) NULL,
        [ClosingReading] BIGINT NULL,
        [ClosingEnteredAt] DATETIME2 NULL,
        [ClosingNotes] NVARCHAR(MAX) NULL,
        [ActualPulses] INT NULL,
        [RegisteredPulses] INT NULL,
        [Variance] INT NULL,
        [VarianceTypeId] INT NOT NULL CONSTRAINT [DF_DeviceDailyLogs_VarianceTypeId] DEFAULT 0,
        [StatusId] INT NOT NULL CONSTRAINT [DF_DeviceDailyLogs_StatusId] DEFAULT 1,
        [ResolutionReasonId] INT NULL,
        [ResolutionNotes] NVARCHAR(MAX) NULL,
        [ResolvedById] NVARCHAR(450) NULL,
        [ResolvedAt] DATETIME2 NULL,
        [AcceptedWithoutPhoto] BIT NOT NULL CONSTRAINT [DF_DeviceDailyLogs_AcceptedWithoutPhoto] DEFAULT 0,
        [Code] INT NOT NULL,
        [ClinicId] INT NOT NULL,
        [CreatedId] NVARCHAR(450) NOT NULL,
        [CreatedDate] DATETIME2 NOT NULL,
        [ModifiedId] NVARCHAR(450) NULL,
        [ModifiedDate] DATETIME2 NULL,
        CONSTRAINT [PK_DeviceDailyLogs] PRIMARY KEY ([DeviceDailyLogId]),
        CONSTRAINT [FK_DeviceDailyLogs_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics]([ClinicId]),
        CONSTRAINT [FK_DeviceDailyLogs_Devices_DeviceId] FOREIGN KEY ([DeviceId]) REFERENCES [Devices]([DeviceId]),
        CONSTRAINT [FK_DeviceDailyLogs_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers]([Id]),
        CONSTRAINT [FK_DeviceDailyLogs_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers]([Id])
    );

    CREATE UNIQUE INDEX [IX_DeviceDailyLogs_Code_ClinicId] ON [dbo].[DeviceDailyLogs]([Code], [ClinicId]);
    CREATE UNIQUE INDEX [IX_DeviceDailyLogs_DeviceId_LogDate_ClinicId] ON [dbo].[DeviceDailyLogs]([DeviceId], [LogDate], [ClinicId]);
END

IF OBJECT_ID(N'dbo.DeviceDailyLogAttachments', N'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[DeviceDailyLogAttachments] (
        [DeviceDailyLogAttachmentId] INT IDENTITY(1,1) NOT NULL,
        [DeviceDailyLogId] INT NOT NULL,
        [ReadingTypeId] INT NOT NULL,
        [FileStorageProviderId] INT NULL,
        [Path] NVARCHAR(MAX) NULL,
        [BackupPath] NVARCHAR(MAX) NULL,
        [Name] NVARCHAR(MAX) NULL,
        [FileSize] BIGINT NULL,
        [Code] INT NOT NULL,
        [ClinicId] INT NOT NULL,
        [CreatedId] NVARCHAR(450) NOT NULL,
        [CreatedDate] DATETIME2 NOT NULL,
        [ModifiedId] NVARCHAR(450) NULL,
        [ModifiedDate] DATETIME2 NULL,
        CONSTRAINT [PK_DeviceDailyLogAttachments] PRIMARY KEY ([DeviceDailyLogAttachmentId]),
        CONSTRAINT [FK_DeviceDailyLogAttachments_DeviceDailyLogs_DeviceDailyLogId] FOREIGN KEY ([DeviceDailyLogId]) REFERENCES [DeviceDailyLogs]([DeviceDailyLogId]),
        CONSTRAINT [FK_DeviceDailyLogAttachments_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics]([ClinicId]),
        CONSTRAINT [FK_DeviceDailyLogAttachments_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers]([Id]),
        CONSTRAINT [FK_DeviceDailyLogAttachments_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers]([Id])
    );

    CREATE UNIQUE INDEX [IX_DeviceDailyLogAttachments_Code_ClinicId] ON [dbo].[DeviceDailyLogAttachments]([Code], [ClinicId]);
END
", suppressTransaction: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Attachments are dropped first because their foreign key references DeviceDailyLogs, and
        // the logs table cannot be dropped while that constraint exists. Each drop is skipped if
        // its table is already gone.
        migrationBuilder.Sql(@"
IF OBJECT_ID(N'dbo.DeviceDailyLogAttachments', N'U') IS NOT NULL
    DROP TABLE [dbo].[DeviceDailyLogAttachments];

IF OBJECT_ID(N'dbo.DeviceDailyLogs', N'U') IS NOT NULL
    DROP TABLE [dbo].[DeviceDailyLogs];
", suppressTransaction: false);
    }

}
