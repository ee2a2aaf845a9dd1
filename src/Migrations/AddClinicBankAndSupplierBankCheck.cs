/*
 * Creates the ClinicBanks and SupplierBankChecks tables, registers their permission rows and adds
 * two menu modules, and removes all of these again on rollback. Up runs one SQL batch in which
 * each step checks for existing data first, so on a database that already has some of these
 * objects those parts are left as they are. Down deletes in reverse order of dependency: user
 * grants go before the permission and module rows they point to, and the check table goes before
 * the bank table it references.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Binds the migration to its context type and gives it the identifier stored in the migrations
    /// history table. Migrations run in identifier order, so this one runs after
    /// AddOperationRecordIsReturned and before AddSupplierBankCheckCollect, which alters the table
    /// created here.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200200_AddClinicBankAndSupplierBankCheck")]
    public class AddClinicBankAndSupplierBankCheck : Migration
    {
        /// <summary>
        /// ClinicBanks has to exist before SupplierBankChecks, because the check table's foreign
        /// key references it. The unique index on Code and ClinicId allows the same code in
        /// different clinics but only once within a clinic. Every foreign key uses NO ACTION, so a
        /// clinic, user or bank row cannot be deleted while rows here still point to it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The unique index on ClinicMoneyTransactionId ties each money transaction to at most
            // one check. Permission rows are inserted only for part type and permission type pairs
            // that are missing, so a rerun adds nothing twice. In the section lookup, AND binds
            // before OR: a row named exactly 'Supplier Section' qualifies whatever its ParentId,
            // other names containing Supplier qualify only when top level, and the lowest ModuleId
            // wins. If no undeleted Mangers row or no section is found, both module inserts are
            // skipped without error.
            migrationBuilder.Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = N'ClinicBanks')
BEGIN
    CREATE TABLE [ClinicBanks] (
        [ClinicBankId] int NOT NULL IDENTITY,
        [Name] nvarchar(max) NOT NULL,
        [Code] int NOT NULL,
        [ClinicId] int NOT NULL,
        [CreatedId] nvarchar(450) NOT NULL,
        [CreatedDate] datetime2 NOT NULL,
        [ModifiedId] nvarchar(450) NULL,
        [ModifiedDate] datetime2 NULL,
        CONSTRAINT [PK_ClinicBanks] PRIMARY KEY ([ClinicBankId]),
        CONSTRAINT [FK_ClinicBanks_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_ClinicBanks_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_ClinicBanks_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId]) ON DELETE NO ACTION
    );
    CREATE UNIQUE INDEX [IX_ClinicBanks_Code_ClinicId] ON [ClinicBanks] ([Code], [ClinicId]);
    CREATE INDEX [IX_ClinicBanks_ClinicId] ON [ClinicBanks] ([ClinicId]);
    CREATE INDEX [IX_ClinicBanks_CreatedId] ON [ClinicBanks] ([CreatedId]);
    CREATE INDEX [IX_ClinicBanks_ModifiedId] ON [ClinicBanks] ([ModifiedId]);
END

IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = N'SupplierBankChecks')
BEGIN
    CREATE TABLE [SupplierBankChecks] (
        [SupplierBankCheckId] int NOT NULL IDENTITY,
        [ClinicBankId] int NOT NULL,
        [BankCheckNo] nvarchar(max) NOT NULL,
        [Value] decimal(18,2) NOT NULL,
        [ReleaseDate] date NOT NULL,
        [DueDate] date NOT NULL,
        [Notes] nvarchar(max) NULL,
        [ClinicLockerId] int NOT NULL,
        [ClinicMoneyTransactionId] int NOT NULL,
        [SupplierId] int NOT NULL,
        [Code] int NOT NULL,
        [ClinicId] int NOT NULL,
        [CreatedId] nvarchar(450) NOT NULL,
        [CreatedDate] datetime2 NOT NULL,
        [ModifiedId] nvarchar(450) NULL,
        [ModifiedDate] datetime2 NULL,
        [ClinicBranchId] int NOT NULL,
        CONSTRAINT [PK_SupplierBankChecks] PRIMARY KEY ([SupplierBankCheckId]),
        CONSTRAINT [FK_SupplierBankChecks_ClinicBanks_ClinicBankId] FOREIGN KEY ([ClinicBankId]) REFERENCES [ClinicBanks] ([ClinicBankId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_ClinicBranches_ClinicBranchId] FOREIGN KEY ([ClinicBranchId]) REFERENCES [ClinicBranches] ([ClinicBranchId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_ClinicLockers_ClinicLockerId] FOREIGN KEY ([ClinicLockerId]) REFERENCES [ClinicLockers] ([ClinicLockerId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_ClinicMoneyTransactions_ClinicMoneyTransactionId] FOREIGN KEY ([ClinicMoneyTransactionId]) REFERENCES [ClinicMoneyTransactions] ([ClinicMoneyTransactionId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_ClinicUsers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_ClinicUsers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [ClinicUsers] ([Id]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_Clinics_ClinicId] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId]) ON DELETE NO ACTION,
        CONSTRAINT [FK_SupplierBankChecks_Suppliers_SupplierId] FOREIGN KEY ([SupplierId]) REFERENCES [Suppliers] ([SupplierId]) ON DELETE NO ACTION
    );
    CREATE UNIQUE INDEX [IX_SupplierBankChecks_Code_ClinicId] ON [SupplierBankChecks] ([Code], [ClinicId]);
    CREATE UNIQUE INDEX [IX_SupplierBankChecks_ClinicMoneyTransactionId] ON [SupplierBankChecks] ([ClinicMoneyTransactionId]);
    CREATE INDEX [IX_SupplierBankChecks_ClinicBankId] ON [SupplierBankChecks] ([ClinicBankId]);
    CREATE INDEX [IX_SupplierBankChecks_ClinicBranchId] ON [SupplierBankChecks] ([ClinicBranchId]);
    CREATE INDEX [IX_SupplierBankChecks_ClinicId] ON [SupplierBankChecks] ([ClinicId]);
    CREATE INDEX [IX_SupplierBankChecks_ClinicLockerId] ON [SupplierBankChecks] ([ClinicLockerId]);
    CREATE INDEX [IX_SupplierBankChecks_CreatedId] ON [SupplierBankChecks] ([CreatedId]);
    CREATE INDEX [IX_SupplierBankChecks_ModifiedId] ON [SupplierBankChecks] ([ModifiedId]);
    CREATE INDEX [IX_SupplierBankChecks_SupplierId] ON [SupplierBankChecks] ([SupplierId]);
END

-- ClinicBank permissions (113): Insert, Edit, Delete, GetAll
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 113, ppt.PermissionTypeId
FROM (VALUES (1),(2),(3),(6)) AS ppt(PermissionTypeId)
WHERE NOT EXISTS (
    SELECT 1 FROM PartTypePermissionTypes x
    WHERE x.PartTypeId = 113 AND x.PermissionTypeId = ppt.PermissionTypeId
);

-- SupplierBankCheck permissions (114): Insert, Edit, Delete, Search, GetById
INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
SELECT 114, ppt.PermissionTypeId
FROM (VALUES (1),(2),(3),(4),(12)) AS ppt(PermissionTypeId)
WHERE NOT EXISTS (
    SELECT 1 FROM PartTypePermissionTypes x
    WHERE x.PartTypeId = 114 AND x.PermissionTypeId = ppt.PermissionTypeId
);

DECLARE @CreatedId NVARCHAR(450) = (SELECT TOP 1 Id FROM Mangers WHERE ISNULL(IsDeleted, 0) = 0 ORDER BY Id);
DECLARE @Now DATETIME2 = SYSUTCDATETIME();
DECLARE @SupplierSectionId INT = (SELECT TOP 1 ModuleId FROM Modules WHERE NameEn = N'Supplier Section' OR NameEn LIKE N'%Supplier%' AND ParentId IS NULL ORDER BY ModuleId);

IF @CreatedId IS NOT NULL AND @SupplierSectionId IS NOT NULL
BEGIN
    IF NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/supplier/bank-check')
    BEGIN
        INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
        VALUES (N'شيكات الموردين', N'Supplier Bank Checks', N'fa-solid fa-money-check-dollar', N'/supplier/bank-check', @SupplierSectionId, @CreatedId, @Now);
    END

    IF NOT EXISTS (SELECT 1 FROM Modules WHERE RouterLink = N'/clinic/bank')
    BEGIN
        INSERT INTO Modules (NameAr, NameEn, Icon, RouterLink, ParentId, CreatedId, CreatedDate)
        VALUES (N'بنوك العيادة', N'Clinic Banks', N'fa-solid fa-building-columns', N'/clinic/bank', @SupplierSectionId, @CreatedId, @Now);
    END
END
");
        }

        /// <summary>
        /// Permission rows are removed by part type alone. Every row for types 113 and 114 is
        /// deleted, whether Up inserted it or not.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Module rows are matched by RouterLink, the same key Up's guards used. ClinicModules
            // rows are deleted after the user links that reference them and before the Modules
            // rows they reference. The tables are dropped only if present, and SupplierBankChecks
            // goes first because its foreign key to ClinicBanks would otherwise block the drop.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes WHERE PartTypeId IN (113, 114)
);
DELETE FROM PartTypePermissionTypes WHERE PartTypeId IN (113, 114);

DELETE FROM ClinicUserClinicModules
WHERE ClinicModuleId IN (
    SELECT ClinicModuleId FROM ClinicModules
    WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink IN (N'/supplier/bank-check', N'/clinic/bank'))
);
DELETE FROM ClinicModules
WHERE ModuleId IN (SELECT ModuleId FROM Modules WHERE RouterLink IN (N'/supplier/bank-check', N'/clinic/bank'));
DELETE FROM Modules WHERE RouterLink IN (N'/supplier/bank-check', N'/clinic/bank');

IF OBJECT_ID(N'dbo.SupplierBankChecks', N'U') IS NOT NULL DROP TABLE [SupplierBankChecks];
IF OBJECT_ID(N'dbo.ClinicBanks', N'U') IS NOT NULL DROP TABLE [ClinicBanks];
");
        }
    }
}
