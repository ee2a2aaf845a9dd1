/*
 * Builds the HealthyPlusContext for Entity Framework design-time tools, which run without the app
 * host. It reads the "ClinicConnection" connection string from appsettings.json in the
 * ClinicServer project folder and configures SQL Server with it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;

namespace QuaviRex;
// Design-time factory to build HealthyPlusContext without runtime host
public class DraleTecContextFactory : IDesignTimeDbContextFactory<HealthyPlusContext> {
    public HealthyPlusContext CreateDbContext(string[] args) {
        // Resolve API project as the configuration base
        var basePath = Directory.GetCurrentDirectory();
        // The path goes two levels up from the working directory, then down into
        // ClinicProject/ClinicServer. For example, /repo/src/Data resolves to
        // /repo/ClinicProject/ClinicServer.
        var apiPath = Path.GetFullPath(Path.Combine(basePath, "..", "..", "ClinicProject", "ClinicServer"));

        // Because the JSON file is not optional, Build throws if appsettings.json is not found
        // under apiPath.
        IConfigurationRoot config = new ConfigurationBuilder()
            .SetBasePath(apiPath)
            .AddJsonFile("appsettings.json", optional: false)
            .Build();

        var connectionString = config.GetConnectionString("ClinicConnection");
        var optionsBuilder = new DbContextOptionsBuilder<HealthyPlusContext>();
        optionsBuilder.UseSqlServer(connectionString);

        return new HealthyPlusContext(optionsBuilder.Options);
    }
}
