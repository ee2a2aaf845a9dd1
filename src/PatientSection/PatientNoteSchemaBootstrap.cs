/*
 * Brings the database up to what PatientNote needs without a migration. It creates the
 * PatientNotes table and its indexes only when no table of that name exists, then adds whichever
 * of the six permission-type rows for part type 104 are still missing. Both steps check before
 * writing, so repeated calls add nothing after the first successful run.
 */
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.PatientSection;

/// <summary>
/// Idempotent DDL for notes + permission seeds.
/// </summary>
public static class PatientNoteSchemaBootstrap
{
    public static async global::System.Threading.Tasks.Task EnsureTableAsync(
        HealthyPlusContext db,
        global::System.Threading.CancellationToken cancellationToken = default)
    {
        // The sys.tables check goes by name only, so an existing PatientNotes table is left as it
        // is even if its columns differ from this layout. Code, ClinicId and the Created and
        // Modified columns are not declared on PatientNote itself; the unique index keeps Code
        // unique within each clinic.
        const string sql = @"
IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'PatientNotes')
BEGIN
    CREATE TABLE [PatientNotes] (
        [PatientNoteId] int IDENTITY(1,1) NOT NULL,
        [PatientId]     int NOT NULL,
        [Note]          nvarchar(max) NOT NULL,
        [Color]         nvarchar(max) NULL,
        [IsPinned]      bit NOT NULL CONSTRAINT [DF_PatientNotes_IsPinned] DEFAULT (0),
        [Code]          int NOT NULL,
        [ClinicId]      int NOT NULL,
        [CreatedId]     nvarchar(450) NOT NULL,
        [CreatedDate]   datetime2 NOT NULL,
        [ModifiedId]    nvarchar(450) NULL,
        [ModifiedDate]  datetime2 NULL,
        CONSTRAINT [PK_PatientNotes] PRIMARY KEY ([PatientNoteId]),
        CONSTRAINT [FK_PatientNotes_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_PatientNotes_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_PatientNotes_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_PatientNotes_Patients_PatientId] FOREIGN KEY ([PatientId]) REFERENCES [Patients] ([PatientId]) ON DELETE NO ACTION
    );

    CREATE INDEX [IX_PatientNotes_ClinicId] ON [PatientNotes] ([ClinicId]);
    CREATE UNIQUE INDEX [IX_PatientNotes_Code_ClinicId] ON [PatientNotes] ([Code], [ClinicId]);
    CREATE INDEX [IX_PatientNotes_CreatedId] ON [PatientNotes] ([CreatedId]);
    CREATE INDEX [IX_PatientNotes_ModifiedId] ON [PatientNotes] ([ModifiedId]);
    CREATE INDEX [IX_PatientNotes_PatientId] ON [PatientNotes] ([PatientId]);
END

INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 104, v.PermissionTypeId
FROM (VALUES (1), (2), (3), (4), (6), (12)) AS v(PermissionTypeId)
WHERE NOT EXISTS (
    SELECT 1 FROM PartTypePermissionTypes x
    WHERE x.PartTypeId = 104 AND x.PermissionTypeId = v.PermissionTypeId
);
";
        // Runs the whole text as one batch; the permission insert runs whether or not the table
        // already existed.
        await db.Database.ExecuteSqlRawAsync(sql, cancellationToken);
    }
}
