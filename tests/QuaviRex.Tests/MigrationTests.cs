/*
 * Checks the migrations of HealthyPlusContext against the SQL they produce. The full script must
 * hold every migration id and create four named stored procedures. Chosen migrations must emit
 * their commands in a set order, and the snapshot must match the model. FromServerFolder is the
 * only way these tests reach a context: each test passes it a function that reads from that
 * context. Commands turns one migration into its list of SQL texts, and IndexOf lets a test
 * compare the positions of commands in that list.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace QuaviRex.Tests;

/// <summary>
/// Builds the context the way the EF tools do: through the design-time factory, with the working
/// directory at the startup project, where the factory and RunScriptFile look for their files.
/// </summary>
public class MigrationTests
{
    /// <summary>
    /// The current directory is shared by the whole process, so this lock keeps two calls from
    /// switching it under each other.
    /// </summary>
    private static readonly object WorkingDirectoryLock = new();

    private static T FromServerFolder<T>(Func<HealthyPlusContext, T> read)
    {
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        // Climbs from the output folder until it reaches QuaviRex.sln. If no ancestor folder holds
        // it, root.Parent ends as null and the loop throws.
        while (!File.Exists(Path.Combine(root.FullName, "QuaviRex.sln")))
            root = root.Parent!;
        lock (WorkingDirectoryLock)
        {
            var previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.Combine(root.FullName, "ClinicProject", "ClinicServer"));
            try
            {
                using var db = new DraleTecContextFactory().CreateDbContext([]);
                // read runs before the context is disposed, so it must return a finished value,
                // such as the script string, and nothing that still needs the context.
                return read(db);
            }
            finally
            {
                // Runs even when the factory or read throws, so later tests start from the same
                // directory.
                Directory.SetCurrentDirectory(previous);
            }
        }
    }

    [Fact]
    public void ScriptHoldsEveryMigrationAndTheSqlFolder()
    {
        var script = FromServerFolder(db => db.GetService<IMigrator>().GenerateScript());

        // Collects the id from each Migration subclass's MigrationAttribute. A subclass without
        // the attribute gives null, which the NotNull check then reports.
        var ids = typeof(HealthyPlusContext).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Migration)))
            .Select(t => t.GetCustomAttributes(typeof(MigrationAttribute), false).Cast<MigrationAttribute>().SingleOrDefault()?.Id)
            .ToList();
        // Assert.All passes on an empty list, so this lower bound catches the reflection finding
        // no migrations at all.
        Assert.True(ids.Count > 100);
        Assert.All(ids, id =>
        {
            Assert.NotNull(id);
            // The SQL Server script records each migration in the history table as an N'' literal,
            // so a missing id means that migration's SQL is missing too.
            Assert.Contains($"N'{id}'", script);
        });
        foreach (var procedure in new[] { "SP_GetMangerModule", "SP_GetUserModule", "SP_OperationRecordStatisticsByOperationCategory", "SP_TransfersMoneyBetweenClinicAndPatients" })
            Assert.Contains($"CREATE OR ALTER PROCEDURE [dbo].[{procedure}]", script);
    }

    /// <summary>The commands that database update runs, one at a time, for the named migration.</summary>
    private static List<string> Commands(string name, bool down = false) => FromServerFolder(db =>
    {
        var migrations = db.GetService<IMigrationsAssembly>();
        // Single throws if no key, or more than one key, ends with "_" + name. For example,
        // "UserInterfaceKeys2" does not match a key ending in "_UserInterfaceKeys".
        var migration = migrations.CreateMigration(migrations.Migrations.Single(m => m.Key.EndsWith("_" + name)).Value, db.Database.ProviderName!);
        return db.GetService<IMigrationsSqlGenerator>().Generate(down ? migration.DownOperations : migration.UpOperations)
            .Select(c => c.CommandText).ToList();
    });

    /// <summary>
    /// Returns -1 when no command contains the text.
    /// </summary>
    private static int IndexOf(List<string> commands, string text) => commands.FindIndex(c => c.Contains(text));

    [Fact]
    public void UpCopiesRowsBeforeTheirColumnGoesAndRunsNewColumnsApart()
    {
        var keys = Commands("UserInterfaceKeys2");
        // Passes only if the INSERT exists and comes before the drop. If the drop is missing, the
        // upper bound becomes -2 and the check fails.
        Assert.InRange(IndexOf(keys, "INSERT INTO UserInterfaceKeyClinics"), 0, IndexOf(keys, "DROP COLUMN [ClinicId]") - 1);

        var followUps = Commands("FixMP_FollowUpInfertilitySnapshot");
        Assert.InRange(IndexOf(followUps, "SET MedicalOperationId1 = MedicalOperationId"), 0, IndexOf(followUps, "FOREIGN KEY ([MedicalOperationId1])") - 1);

        var delays = Commands("AddMarketingCampaignDelayRange");
        // SQL Server compiles a batch before it runs it, so an UPDATE sharing a batch with the ADD
        // of the column it uses would fail with an invalid column name.
        Assert.DoesNotContain("ADD DelayMaxSeconds", delays[IndexOf(delays, "UPDATE dbo.MarketingCampaigns")]);
    }

    [Fact]
    public void DownUndoesOnlyWhatUpDid()
    {
        var returned = Commands("AddOperationRecordIsReturned", down: true);
        // The command naming SV_OperationRecord must come before IsReturned is dropped.
        Assert.InRange(IndexOf(returned, "SV_OperationRecord"), 0, IndexOf(returned, "DROP COLUMN [IsReturned]") - 1);

        Assert.DoesNotContain(Commands("StockTransferTable", down: true), c => c.Contains("PatientFiles"));
    }

    [Fact]
    public void SnapshotMatchesTheModel()
    {
        // HasPendingModelChanges is true when the model differs from the snapshot, which happens
        // when a model change has no migration.
        Assert.False(FromServerFolder(db => db.Database.HasPendingModelChanges()));
    }
}
