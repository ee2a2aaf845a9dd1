namespace QuaviRex.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;
    using QuaviRex;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;

    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240427131522_MedicineTables")]
    public partial class MedicineTables : Migration
    {
    }
}
