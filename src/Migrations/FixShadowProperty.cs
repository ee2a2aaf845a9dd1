using Microsoft.EntityFrameworkCore.Metadata;
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;


#nullable disable

namespace QuaviRex.Migrations
{
    public partial class FixShadowProperty : Migration
    {
    }
}
