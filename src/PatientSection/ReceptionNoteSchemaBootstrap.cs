/*
 * Prepares the database for ReceptionNote in one SQL batch. It creates the ReceptionNotes table
 * and indexes when no table of that name exists, adds the missing permission-type rows for part
 * type 111, then copies every existing role and user grant on part type 104 to the matching
 * permission type of 111. Each insert skips rows that already exist, so repeated calls add only
 * what is new.
 */
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.PatientSection;

/// <summary>
/// Idempotent DDL for notes + permission seeds.
/// </summary>
public static class ReceptionNoteSchemaBootstrap
{
    public static async global::System.Threading.Tasks.Task EnsureTableAsync(
        HealthyPlusContext db,
        global::System.Threading.CancellationToken cancellationToken = default)
    {
        // Same layout, constraints and indexes as PatientNotes, including the unique Code per
        // ClinicId; an existing table with this name is left untouched. The statements must stay
        // in this order: the mirror inserts join to the part type 111 rows as dest, so run before
        // the seed insert they would find nothing to copy onto. Example: a role holding the 104
        // row with permission type 3 gets the 111 row with permission type 3; a permission type
        // that part type 111 lacks has no dest row and is skipped.
        const string sql = @"
IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'ReceptionNotes')
BEGIN
    CREATE TABLE [ReceptionNotes] (
        [ReceptionNoteId] int IDENTITY(1,1) NOT NULL,
        [PatientId]       int NOT NULL,
        [Note]            nvarchar(max) NOT NULL,
        [Color]           nvarchar(max) NULL,
        [IsPinned]        bit NOT NULL CONSTRAINT [DF_ReceptionNotes_IsPinned] DEFAULT (0),
        [Code]            int NOT NULL,
        [ClinicId]        int NOT NULL,
        [CreatedId]       nvarchar(450) NOT NULL,
        [CreatedDate]     datetime2 NOT NULL,
        [ModifiedId]      nvarchar(450) NULL,
        [ModifiedDate]    datetime2 NULL,
        CONSTRAINT [PK_ReceptionNotes] PRIMARY KEY ([ReceptionNoteId]),
        CONSTRAINT [FK_ReceptionNotes_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_ReceptionNotes_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_ReceptionNotes_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_ReceptionNotes_Patients_PatientId] FOREIGN KEY ([PatientId]) REFERENCES [Patients] ([PatientId]) ON DELETE NO ACTION
    );

    CREATE INDEX [IX_ReceptionNotes_ClinicId] ON [ReceptionNotes] ([ClinicId]);
    CREATE UNIQUE INDEX [IX_ReceptionNotes_Code_ClinicId] ON [ReceptionNotes] ([Code], [ClinicId]);
    CREATE INDEX [IX_ReceptionNotes_CreatedId] ON [ReceptionNotes] ([CreatedId]);
    CREATE INDEX [IX_ReceptionNotes_ModifiedId] ON [ReceptionNotes] ([ModifiedId]);
    CREATE INDEX [IX_ReceptionNotes_PatientId] ON [ReceptionNotes] ([PatientId]);
END

-- PartType 111 = ReceptionNote (same permission types as PatientNote 104)
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 111, v.PermissionTypeId
FROM (VALUES (1), (2), (3), (4), (6), (12)) AS v(PermissionTypeId)
WHERE NOT EXISTS (
    SELECT 1 FROM PartTypePermissionTypes x
    WHERE x.PartTypeId = 111 AND x.PermissionTypeId = v.PermissionTypeId
);

-- Mirror PatientNote role grants onto ReceptionNote
INSERT INTO ClinicRolePermissions (ClinicRoleId, PartTypePermissionTypeId)
SELECT crp.ClinicRoleId, dest.PartTypePermissionTypeId
FROM ClinicRolePermissions crp
INNER JOIN PartTypePermissionTypes src
    ON src.PartTypePermissionTypeId = crp.PartTypePermissionTypeId
   AND src.PartTypeId = 104
INNER JOIN PartTypePermissionTypes dest
    ON dest.PartTypeId = 111
   AND dest.PermissionTypeId = src.PermissionTypeId
WHERE NOT EXISTS (
    SELECT 1 FROM ClinicRolePermissions x
    WHERE x.ClinicRoleId = crp.ClinicRoleId
      AND x.PartTypePermissionTypeId = dest.PartTypePermissionTypeId
);

-- Mirror PatientNote user grants onto ReceptionNote
INSERT INTO ClinicUserPermissions (ClinicUserId, PartTypePermissionTypeId)
SELECT cup.ClinicUserId, dest.PartTypePermissionTypeId
FROM ClinicUserPermissions cup
INNER JOIN PartTypePermissionTypes src
    ON src.PartTypePermissionTypeId = cup.PartTypePermissionTypeId
   AND src.PartTypeId = 104
INNER JOIN PartTypePermissionTypes dest
    ON dest.PartTypeId = 111
   AND dest.PermissionTypeId = src.PermissionTypeId
WHERE NOT EXISTS (
    SELECT 1 FROM ClinicUserPermissions x
    WHERE x.ClinicUserId = cup.ClinicUserId
      AND x.PartTypePermissionTypeId = dest.PartTypePermissionTypeId
);
";
        // Mirroring copies only what exists at call time: grants added to 104 later reach 111 on
        // the next call, and grants removed from 104 stay on 111.
        await db.Database.ExecuteSqlRawAsync(sql, cancellationToken);
    }
}
