/*
 * Adds the Drugs.IsActive column with a single guarded T-SQL batch when the column is absent.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.DrugSection;

/// <summary>
/// Keeps <see cref="Drug.IsActive"/> in sync when migrations are applied out-of-band.
/// </summary>
public static class DrugSchemaBootstrap
{
    public static async Task EnsureIsActiveColumnAsync(QuaviRex.HealthyPlusContext db, CancellationToken cancellationToken = default)
    {
        // COL_LENGTH returns NULL only while the column is missing, so repeat calls change
        // nothing. The DEFAULT of 1 marks existing rows active, which matches the true initialiser
        // on Drug.IsActive.
        await db.Database.ExecuteSqlRawAsync(@"
IF COL_LENGTH('dbo.Drugs', 'IsActive') IS NULL
BEGIN
    ALTER TABLE [dbo].[Drugs] ADD [IsActive] bit NOT NULL CONSTRAINT [DF_Drugs_IsActive] DEFAULT (CAST(1 AS bit));
END
", cancellationToken);
    }
}
