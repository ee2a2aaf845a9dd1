using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241123161753_EnablePhoneNumberValdationDataBase")]
    public partial class EnablePhoneNumberValdationDataBase : Migration
    {
    }
}
