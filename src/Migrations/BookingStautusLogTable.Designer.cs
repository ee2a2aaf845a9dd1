#pragma warning disable 1591

namespace QuaviRex.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::QuaviRex.HealthyPlusContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20240618162240_BookingStautusLogTable")]
    public partial class BookingStautusLogTable
    {
    }
}

#pragma warning restore 1591
