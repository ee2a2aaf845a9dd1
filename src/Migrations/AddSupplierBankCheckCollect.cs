/*
 * Adds collection tracking to supplier bank checks: a collected flag, a collection date and an
 * optional supplier money transaction id. Each column is added only when it is missing and is
 * removed again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200300_AddSupplierBankCheckCollect")]
    public class AddSupplierBankCheckCollect : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IsCollected is NOT NULL, so it needs the named default of 0 before it can be added
            // to a table that already holds rows. Those existing rows start as uncollected.
            migrationBuilder.Sql(@"
IF COL_LENGTH('SupplierBankChecks', 'IsCollected') IS NULL
    ALTER TABLE [SupplierBankChecks] ADD [IsCollected] bit NOT NULL CONSTRAINT [DF_SupplierBankChecks_IsCollected] DEFAULT (0);

IF COL_LENGTH('SupplierBankChecks', 'CollectionDate') IS NULL
    ALTER TABLE [SupplierBankChecks] ADD [CollectionDate] datetime2 NULL;

IF COL_LENGTH('SupplierBankChecks', 'SupplierMoneyTransactionId') IS NULL
    ALTER TABLE [SupplierBankChecks] ADD [SupplierMoneyTransactionId] int NULL;
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server will not drop a column that still has a default constraint. The
            // constraint bound to IsCollected is therefore looked up by column in the catalog and
            // dropped through dynamic SQL, because its name is held in a variable.
            migrationBuilder.Sql(@"
IF COL_LENGTH('SupplierBankChecks', 'SupplierMoneyTransactionId') IS NOT NULL
    ALTER TABLE [SupplierBankChecks] DROP COLUMN [SupplierMoneyTransactionId];
IF COL_LENGTH('SupplierBankChecks', 'CollectionDate') IS NOT NULL
    ALTER TABLE [SupplierBankChecks] DROP COLUMN [CollectionDate];
IF COL_LENGTH('SupplierBankChecks', 'IsCollected') IS NOT NULL
BEGIN
    DECLARE @df sysname;
    SELECT @df = d.name FROM sys.default_constraints d
    INNER JOIN sys.columns c ON d.parent_object_id = c.object_id AND d.parent_column_id = c.column_id
    WHERE d.parent_object_id = OBJECT_ID(N'SupplierBankChecks') AND c.name = N'IsCollected';
    IF @df IS NOT NULL EXEC(N'ALTER TABLE [SupplierBankChecks] DROP CONSTRAINT [' + @df + N']');
    ALTER TABLE [SupplierBankChecks] DROP COLUMN [IsCollected];
END
");
        }
    }
}
