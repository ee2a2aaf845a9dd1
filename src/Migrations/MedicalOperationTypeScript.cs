/*
 * Rebuilds the MedicalOperationTypes table on SQL Server by running one hand-written T-SQL script
 * from the migration's Up step. The script creates a copy table, moves every row into it, swaps it
 * in for the old table, then restores indexes, the primary key and foreign keys. The whole
 * sequence runs in one serializable transaction, and each step is checked before the next one
 * runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241206165017_MedicalOperationTypeScript")]
    public partial class MedicalOperationTypeScript : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The step order matters: the foreign key from MedicalOperations must be dropped
            // before the old table can be dropped, and it is re-added only after the primary key
            // exists, because a foreign key needs a key on the referenced column. After each
            // batch, a failed step rolls back, which leaves @@TRANCOUNT at 0. The next batch then
            // turns on NOEXEC, so the remaining batches are only compiled, and the final COMMIT
            // never runs. For example, if step 3 fails, the rollback removes the copy table, and
            // the DROP in step 4 is skipped. Step 5 checks the sp_rename return code in the same
            // batch because @i only exists within that batch. Steps 9 and 10 use NOCHECK, so
            // existing rows are not validated against Mangers. Step 11 does validate existing
            // MedicalOperations rows against the copied ids. The copy's id column is a plain int,
            // so the copied id values are kept exactly as they were.
            var Scrot = @"
SET NOCOUNT ON
SET NOEXEC OFF
SET ARITHABORT ON
SET XACT_ABORT ON
SET TRANSACTION ISOLATION LEVEL SERIALIZABLE
GO
BEGIN TRAN
GO
--step 1: create temp table tmp_MedicalOperationTypes-----------------------------------------------
GO
CREATE TABLE [dbo].[tmp_MedicalOperationTypes]
(
	[MedicalOperationTypeId]	[int]			 NOT NULL,
	[NameAr]					[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[NameEn]					[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[DescriptionAr]				[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[DescriptionEn]				[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[Image]						[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[Contorller]				[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[Url]						[nvarchar](max)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[CreatedId]					[nvarchar](450)	 COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	[CreatedDate]				[datetime2](7)	 NOT NULL,
	[ModifiedId]				[nvarchar](450)	 COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
	[ModifiedDate]				[datetime2](7)	 NULL
) ON [PRIMARY]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 1 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 1 is completed with errors' SET NOEXEC ON END
GO
--step 2: copy existing data into new table tmp_MedicalOperationTypes-------------------------------
GO
INSERT INTO [dbo].[tmp_MedicalOperationTypes]([MedicalOperationTypeId], [NameAr], [NameEn], [DescriptionAr], [DescriptionEn], [Image], [Contorller], [Url], [CreatedId], [CreatedDate], [ModifiedId], [ModifiedDate]) SELECT
	[MedicalOperationTypeId],
	[NameAr],
	[NameEn],
	[DescriptionAr],
	[DescriptionEn],
	[Image],
	[Contorller],
	[Url],
	[CreatedId],
	[CreatedDate],
	[ModifiedId],
	[ModifiedDate]
FROM [dbo].[MedicalOperationTypes]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 2 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 2 is completed with errors' SET NOEXEC ON END
GO
--step 3: dbo.MedicalOperations: drop foreign key FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId
GO
ALTER TABLE [dbo].[MedicalOperations] DROP CONSTRAINT [FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 3 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 3 is completed with errors' SET NOEXEC ON END
GO
--step 4: drop table dbo.MedicalOperationTypes------------------------------------------------------
GO
DROP TABLE [dbo].[MedicalOperationTypes]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 4 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 4 is completed with errors' SET NOEXEC ON END
GO
--step 5: rename [tmp_MedicalOperationTypes] to dbo.MedicalOperationTypes---------------------------
GO
DECLARE @i int
EXEC @i = sp_rename N'[dbo].[tmp_MedicalOperationTypes]', N'MedicalOperationTypes'
IF @i <> 0 BEGIN PRINT 'step 5 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 5 is completed with errors' SET NOEXEC ON END
GO
--step 6: add index IX_MedicalOperationTypes_CreatedId to table dbo.MedicalOperationTypes-----------
GO
CREATE NONCLUSTERED INDEX [IX_MedicalOperationTypes_CreatedId] ON [dbo].[MedicalOperationTypes]([CreatedId]) ON [PRIMARY]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 6 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 6 is completed with errors' SET NOEXEC ON END
GO
--step 7: add index IX_MedicalOperationTypes_ModifiedId to table dbo.MedicalOperationTypes----------
GO
CREATE NONCLUSTERED INDEX [IX_MedicalOperationTypes_ModifiedId] ON [dbo].[MedicalOperationTypes]([ModifiedId]) ON [PRIMARY]
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 7 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 7 is completed with errors' SET NOEXEC ON END
GO
--step 8: dbo.MedicalOperationTypes: add primary key PK_MedicalOperationTypes-----------------------
GO
ALTER TABLE [dbo].[MedicalOperationTypes] ADD CONSTRAINT [PK_MedicalOperationTypes] PRIMARY KEY CLUSTERED ([MedicalOperationTypeId])
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 8 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 8 is completed with errors' SET NOEXEC ON END
GO
--step 9: dbo.MedicalOperationTypes: add foreign key FK_MedicalOperationTypes_Mangers_ModifiedId----
GO
ALTER TABLE [dbo].[MedicalOperationTypes] WITH NOCHECK ADD CONSTRAINT [FK_MedicalOperationTypes_Mangers_ModifiedId] FOREIGN KEY ([ModifiedId]) REFERENCES [dbo].[Mangers] ([Id])
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 9 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 9 is completed with errors' SET NOEXEC ON END
GO
--step 10: dbo.MedicalOperationTypes: add foreign key FK_MedicalOperationTypes_Mangers_CreatedId----
GO
ALTER TABLE [dbo].[MedicalOperationTypes] WITH NOCHECK ADD CONSTRAINT [FK_MedicalOperationTypes_Mangers_CreatedId] FOREIGN KEY ([CreatedId]) REFERENCES [dbo].[Mangers] ([Id])
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 10 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 10 is completed with errors' SET NOEXEC ON END
GO
--step 11: dbo.MedicalOperations: add foreign key FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId
GO
ALTER TABLE [dbo].[MedicalOperations] ADD CONSTRAINT [FK_MedicalOperations_MedicalOperationTypes_MedicalOperationTypeId] FOREIGN KEY ([MedicalOperationTypeId]) REFERENCES [dbo].[MedicalOperationTypes] ([MedicalOperationTypeId])
GO
IF @@ERROR <> 0 AND @@TRANCOUNT > 0 BEGIN PRINT 'step 11 is completed with errors' ROLLBACK TRAN END
GO
IF @@TRANCOUNT = 0 BEGIN PRINT 'step 11 is completed with errors' SET NOEXEC ON END
GO
----------------------------------------------------------------------
IF @@TRANCOUNT > 0 BEGIN COMMIT TRAN PRINT 'Synchronization is successfully completed.' END
GO
";
            // EF Core splits this SQL into batches at the GO lines. Passing false for
            // suppressTransaction keeps the script inside the transaction EF opens for the
            // migration, so the script's BEGIN TRAN is nested within it. A ROLLBACK TRAN in the
            // script undoes the outer transaction as well.
            migrationBuilder.Sql(Scrot, false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
