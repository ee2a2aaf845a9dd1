/*
 * Adds a NOT NULL real PulseCostPrice column to dbo.Devices and removes it on rollback, with each
 * direction guarded by COL_LENGTH so a rerun does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260608230300_AddDevicePulseCostPrice")]
    public partial class AddDevicePulseCostPrice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The named zero default lets NOT NULL apply to rows already in the table, which
            // receive 0.
            migrationBuilder.Sql(@"
IF COL_LENGTH('dbo.Devices', 'PulseCostPrice') IS NULL
BEGIN
    ALTER TABLE [dbo].[Devices] ADD [PulseCostPrice] real NOT NULL CONSTRAINT [DF_Devices_PulseCostPrice] DEFAULT (CAST(0 AS real));
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server won't drop a column while its default constraint still references it, so
            // the constraint goes first.
            migrationBuilder.Sql(@"
IF COL_LENGTH('dbo.Devices', 'PulseCostPrice') IS NOT NULL
BEGIN
    ALTER TABLE [dbo].[Devices] DROP CONSTRAINT IF EXISTS [DF_Devices_PulseCostPrice];
    ALTER TABLE [dbo].[Devices] DROP COLUMN [PulseCostPrice];
END
");
        }
    }
}
