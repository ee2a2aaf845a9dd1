using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250719190944_ClinicBranchOperationBalances")]
    public partial class ClinicBranchOperationBalances : Migration
    {
        public ClinicBranchOperationBalances()
        {
        }
    }
}
