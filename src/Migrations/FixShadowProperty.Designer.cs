using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260316222817_FixShadowProperty")]
    public partial class FixShadowProperty
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"
        DECLARE @sql NVARCHAR(MAX) = '';
        SELECT @sql += 'ALTER TABLE [MP_FollowUpInfertility] DROP CONSTRAINT [' + fk.name + ']; '
        FROM sys.foreign_keys fk
        WHERE fk.parent_object_id = OBJECT_ID('MP_FollowUpInfertility')
        AND OBJECT_NAME(fk.referenced_object_id) = 'MedicalOperations';
        EXEC sp_executesql @sql;
    ");

            migrationBuilder.Sql(@"
        DECLARE @sql NVARCHAR(MAX) = '';
        SELECT @sql += 'ALTER TABLE [MP_InfertilitySheet] DROP CONSTRAINT [' + fk.name + ']; '
        FROM sys.foreign_keys fk
        WHERE fk.parent_object_id = OBJECT_ID('MP_InfertilitySheet')
        AND OBJECT_NAME(fk.referenced_object_id) = 'MedicalOperations';
        EXEC sp_executesql @sql;
    ");

            migrationBuilder.Sql(@"
        DECLARE @sql NVARCHAR(MAX) = '';
        SELECT @sql += 'ALTER TABLE [MP_FollowUpInfertility] DROP CONSTRAINT [' + dc.name + ']; '
        FROM sys.default_constraints dc
        INNER JOIN sys.columns c ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
        WHERE dc.parent_object_id = OBJECT_ID('MP_FollowUpInfertility')
        AND c.name = 'MedicalOperationId1';
        EXEC sp_executesql @sql;
    ");

            migrationBuilder.Sql(@"
        DECLARE @sql NVARCHAR(MAX) = '';
        SELECT @sql += 'ALTER TABLE [MP_InfertilitySheet] DROP CONSTRAINT [' + dc.name + ']; '
        FROM sys.default_constraints dc
        INNER JOIN sys.columns c ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
        WHERE dc.parent_object_id = OBJECT_ID('MP_InfertilitySheet')
        AND c.name = 'MedicalOperationId1';
        EXEC sp_executesql @sql;
    ");

            migrationBuilder.Sql(@"
        IF EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_MP_FollowUpInfertility_MedicalOperationId1')
            DROP INDEX [IX_MP_FollowUpInfertility_MedicalOperationId1] ON [MP_FollowUpInfertility];
    ");

            migrationBuilder.Sql(@"
        IF EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_MP_InfertilitySheet_MedicalOperationId1')
            DROP INDEX [IX_MP_InfertilitySheet_MedicalOperationId1] ON [MP_InfertilitySheet];
    ");

            migrationBuilder.Sql(@"
        IF COL_LENGTH('MP_FollowUpInfertility', 'MedicalOperationId1') IS NOT NULL
            ALTER TABLE [MP_FollowUpInfertility] DROP COLUMN [MedicalOperationId1];
    ");

            migrationBuilder.Sql(@"
        IF COL_LENGTH('MP_InfertilitySheet', 'MedicalOperationId1') IS NOT NULL
            ALTER TABLE [MP_InfertilitySheet] DROP COLUMN [MedicalOperationId1];
    ");

            migrationBuilder.Sql(@"
        IF NOT EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId')
            ALTER TABLE [MP_FollowUpInfertility] ADD CONSTRAINT 
            [FK_MP_FollowUpInfertility_MedicalOperations_MedicalOperationId]
            FOREIGN KEY ([MedicalOperationId]) REFERENCES [MedicalOperations]([MedicalOperationId]);
    ");

            migrationBuilder.Sql(@"
        IF NOT EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_MP_InfertilitySheet_MedicalOperations_MedicalOperationId')
            ALTER TABLE [MP_InfertilitySheet] ADD CONSTRAINT 
            [FK_MP_InfertilitySheet_MedicalOperations_MedicalOperationId]
            FOREIGN KEY ([MedicalOperationId]) REFERENCES [MedicalOperations]([MedicalOperationId]);
    ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
