using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

#pragma warning disable CS8600
#pragma warning disable CS8602
#pragma warning disable CS8625

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260208230000_AddAntenatalCare")]
    public partial class AddAntenatalCare
    {
    }
}
