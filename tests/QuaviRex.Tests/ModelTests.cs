using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using QuaviRex;
using Xunit;

namespace QuaviRex.Tests;

public class ModelTests
{
    [Fact]
    public void SchemaIsCreatedFromTheModel()
    {
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var options = new DbContextOptionsBuilder<HealthyPlusContext>().UseSqlite(connection).Options;
        using var db = new HealthyPlusContext(options);

        Assert.True(db.Database.EnsureCreated());
        Assert.Equal(2, db.Set<QuaviRex.MangerSection.Role>().Count());
    }
}
