using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class clinicConfigurationNew : Migration
    {
    }
}
