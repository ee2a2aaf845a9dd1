using Microsoft.EntityFrameworkCore;
using QuaviRex;
var options = new DbContextOptionsBuilder<HealthyPlusContext>().UseSqlite("Data Source=clinic.db").Options;
using var db = new HealthyPlusContext(options);
db.Database.EnsureDeleted();
db.Database.EnsureCreated();
Console.WriteLine(db.Model.GetEntityTypes().Count());
