using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class ClinicBranchOperationBalances
    {
        public ClinicBranchOperationBalances()
        {
        }
    }
}
